using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Module
{
  /// <summary>
  /// Register access for the add-on modules, in the same form as A3700NMain.
  /// </summary>
  public class A3700NModule
  {
    private readonly IModbus _client;

    private A3700NModule(IModbus iModbus)
    {
      _client = iModbus;
    }

    public static implicit operator A3700NModule(TamperedModbus device)
    {
      return device == null ? null : new A3700NModule(device);
    }

    /// <summary>
    /// One record per module slot, from MODULE_MIN to MODULE_MAX, empty slots included.
    /// </summary>
    public List<StuffModuleInfo> GetModuleInfo()
    {
      var list = new List<StuffModuleInfo>();
      for (ushort id = _MyConstants.MODULE_MIN; id <= _MyConstants.MODULE_MAX; id++)
        list.Add(_client.GetData(new BizStuffModuleInfo(id)));
      return list;
    }

    /// <summary>
    /// The modules that are fitted, with their ID as a ModuleID.
    /// </summary>
    public List<StuffModuleIdSetup> GetModuleIdSetup()
    {
      return GetModuleInfo()
        .Where(f => f.ModuleType != ModuleType.Unknown && f.ModuleType != ModuleType.Main)
        .Select(f => new StuffModuleIdSetup
        {
          ModuleID = (ModuleID)f.ModuleID,
          ConnState = f.ConnState,
          OperState = f.OperState,
          ModuleType = f.ModuleType,
          SerialNumber = f.SerialNumber,
          ApplicationVersion = f.ApplicationVersion,
          HardwareRevision = f.HardwareRevision,
          BootloaderVersion = f.BootloaderVersion,
          IPAddress = f.IPAddress,
        })
        .ToList();
    }

    /// <summary>
    /// The sensor tables of the given TEMP modules, one after the other.
    /// </summary>
    public List<ItemTsenInfo> GetTsenList(List<ushort> ids)
    {
      return ids.SelectMany(id => _client.GetData(new BizStuffTsenInfo(id)).TsenInfo).ToList();
    }
  }
}
