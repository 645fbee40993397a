/*
 * Treats two module setup sub views as the same module when both ModuleID and ModuleType match,
 * whatever else differs. This lets them be used as keys or deduplicated in hashed collections.
 */
namespace LanvoNix.View.A3700N.Module {
  using System.Collections.Generic;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Modbus.A3700N.Module;
  using LanvoNix.Presentation;

  internal sealed class ComparerModule: IEqualityComparer<IModuleSetupSubView> {
    public bool Equals(IModuleSetupSubView x, IModuleSetupSubView y) {
      if(x == null && y==null) return true;
      else if(x == null || y==null) return false;
      else if(x.ModuleID != y.ModuleID) return false;
      else if(x.ModuleType != y.ModuleType) return false;
      else return true;
    }

    /// <summary>
    /// The hash combines exactly the two fields Equals compares (seed 29, multiplier 31), so equal
    /// views always hash alike. A null obj throws here.
    /// </summary>
    public int GetHashCode(IModuleSetupSubView obj) {
      int result = 29;
      result = result * 31 + obj.ModuleID.GetHashCode();
      result = result * 31 + obj.ModuleType.GetHashCode();
      return result;
    }
  }
}
