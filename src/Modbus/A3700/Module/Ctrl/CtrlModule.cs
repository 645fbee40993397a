/*
 * Abstract base for control modules. Each subclass fixes ModuleType, and the constructor starts
 * the channel list empty so entries can be added without a null check.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
  /// <summary>
  /// 제어 모듈
  /// </summary>
  public abstract class CtrlModule
  {
    /// <summary>
    /// 모듈 ID
    /// </summary>
    public ushort ModuleID
    {
      get;
      set;
    }

    public abstract ModuleTypeInfo ModuleType
    {
      get;
    }


    public List<ControlChannel> Channels
    {
      get;
      set;
    }


    protected CtrlModule()
    {
      Channels = new List<ControlChannel>();
    }
  }
}
