/*
 * Turns a StuffModuleInfo into a flat display row whose DisplayName attributes give the column
 * captions. IPAddress, ModuleID, SerialNumber and the three version numbers are copied as they
 * are. Only the module type is converted, into text, through a static ProviderEnum formatter
 * shared by every row.
 */
namespace LanvoNix.View.A3700N.Module {
  using System;
  using System.ComponentModel;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Modbus.A3700N.Module;
  using LanvoNix.Presentation;
  using LanvoNix.View.Parsers;

  public class CacheModuleInfo {
    [DisplayName("IP Address")]
    public string IPAddress { get; set; }
    [DisplayName("ID")]
    public UInt16 ModuleID { get; set; }
    [DisplayName("Module Type")]
    public string ModuleType { get; set; }
    [DisplayName("Serial Number")]
    public string SerialNumber { get; set; }
    [DisplayName("Application Version")]
    public UInt16 ApplicationVersion { get; set; }
    [DisplayName("Bootloader Version")]
    public UInt16 BootloaderVersion { get; set; }
    [DisplayName("Hardware Revision")]
    public UInt16 HardwareRevision { get; set; }

    private readonly static ProviderEnum<OperationState> _ppEnumOper = new ProviderEnum<OperationState>();
    private readonly static ProviderEnum<ConnectionState> _ppEnumConn = new ProviderEnum<ConnectionState>();
    /// <summary>
    /// Built with a ToString delegate, so ModuleType shows the enum member's name instead of its
    /// number.
    /// </summary>
    private readonly static ProviderEnum<ModuleType> _ppEnumModuleType = new ProviderEnum<ModuleType>((f) => f.ToString());
    private readonly static ProviderUshort _ppUshort = new ProviderUshort();

    public static CacheModuleInfo From(StuffModuleInfo src) {
      // A null source gives a null row instead of throwing, so callers must check the result.
      if(src == null) return null;

      // The "as string" cast leaves ModuleType null if the formatter returns something that is not
      // a string.
      return new CacheModuleInfo() {
        IPAddress=src.IPAddress,
        ModuleID = src.ModuleID,
        ModuleType = _ppEnumModuleType.FormatHandler(src.ModuleType) as string,
        SerialNumber = src.SerialNumber,
        ApplicationVersion = src.ApplicationVersion,
        BootloaderVersion = src.BootloaderVersion,
        HardwareRevision = src.HardwareRevision
      };
    }
  }
}
