/*
 * Abstract base of every module setup, holding the module's ID, its type and a main input value.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
  #region 파생 클래스
  // XmlInclude registers each derived setup type so that XmlSerializer can write and read a
  // SetupModule reference that holds a subclass. A new subclass must be listed here or serializing
  // it fails.
  [XmlInclude(typeof(SetupDIO))]
  [XmlInclude(typeof(SetupDI))]
  [XmlInclude(typeof(SetupDO))]
  [XmlInclude(typeof(SetupAI))]
  [XmlInclude(typeof(SetupAO))]
  [XmlInclude(typeof(SetupA4D2))]
  [XmlInclude(typeof(SetupA2D4))]
  [XmlInclude(typeof(SetupDC))]
  [XmlInclude(typeof(SetupRTD))]
  [XmlInclude(typeof(SetupELD))]
  [XmlInclude(typeof(SetupModuleBase))]
  #endregion
  public abstract class SetupModule
  {
    /// <summary>
    /// 모듈 ID
    /// </summary>
    public ushort ModuleID
    {
      get;
      set;
    }


    /// <summary>
    /// 모듈 구분
    /// </summary>
    public ModuleTypeInfo ModuleType
    {
      get;
      set;
    }

    /// <summary>
    /// 메인 입력
    /// </summary>
    public ushort MainApplication
    {
      get;
      set;
    }
  }
}
