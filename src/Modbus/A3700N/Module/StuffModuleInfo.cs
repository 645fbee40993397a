/*
 * Decoded module information from BizStuffModuleInfo. DisplayName labels each property for
 * display. IPAddress is left out of XML serialization and is not set by that decoder.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700N.Module
{
  public class StuffModuleInfo : IStuff
  {
    [DisplayName("ID")]
    public ushort ModuleID { get; set; }

    [DisplayName("Connection State")]
    public ConnectionState ConnState { get; set; }

    [DisplayName("Operation State")]
    public OperationState OperState { get; set; }

    [DisplayName("Module Type")]
    public ModuleType ModuleType { get; set; }

    /// <summary>
    /// Built from record words 4 onward by UInt16ArrayEx.ToSerialNumberWithoutCode.
    /// </summary>
    [DisplayName("Serial Number")]
    public string SerialNumber { get; set; }

    [DisplayName("Application Version")]
    public ushort ApplicationVersion { get; set; }

    [DisplayName("Hardware Revision")]
    public ushort HardwareRevision { get; set; }

    [DisplayName("Bootloader Version")]
    public ushort BootloaderVersion { get; set; }

    [DisplayName("IP Address")]
    [XmlIgnore]
    public string IPAddress { get; set; }
  }
}
