/*
 * One TSEN entry as BizStuffTsenInfo decodes it. DisplayName gives each property its label for
 * display. IPAddress is left out of XML serialization and is not set by that decoder.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700N.Module
{
  public class ItemTsenInfo
  {
    [DisplayName("Validity")]
    public bool Validity { get; set; }

    [DisplayName("TSEN ID")]
    public ushort TsenID { get; set; }

    [DisplayName("Serial Number")]
    public string SerialNumber { get; set; }

    [DisplayName("Application Version")]
    public ushort ApplicationVersion { get; set; }

    [DisplayName("Bootloader Version")]
    public ushort BootloaderVersion { get; set; }

    [DisplayName("Hardware Revision")]
    public ushort HardwareRevision { get; set; }

    [DisplayName("PCB Version")]
    public ushort PcbVersion { get; set; }

    [DisplayName("IP Address")]
    [XmlIgnore]
    public string IPAddress { get; set; }

    /// <summary>
    /// Copied from the id that BizStuffTsenInfo wrote before reading, not from the record itself.
    /// </summary>
    [DisplayName("TEMP ID")]
    public ushort TempID { get; set; }
  }
}
