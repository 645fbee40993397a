/*
 * Turns an ItemTsenInfo into a flat display row whose DisplayName attributes give the column
 * captions. The application and bootloader versions are the only fields passed through a
 * formatter. All other fields are copied as they are.
 */
namespace LanvoNix.View.A3700N.Module {
  using System;
  using System.ComponentModel;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Modbus.A3700N.Module;
  using LanvoNix.Presentation;
  using LanvoNix.View.Parsers;

  public class CacheTsenInfo {
    [DisplayName("IP Address")]
    public string IPAddress { get; set; }
    [DisplayName("TEMP ID")]
    public UInt16 TempID { get; set; }
    [DisplayName("TSEN ID")]
    public UInt16 TsenID { get; set; }
    [DisplayName("Serial Number")]
    public string SerialNumber { get; set; }
    [DisplayName("Application Version")]
    public string ApplicationVersion { get; set; }
    [DisplayName("Bootloader Version")]
    public string BootloaderVersion { get; set; }
    [DisplayName("Hardware Revision")]
    public UInt16 HardwareRevision { get; set; }

    /// <summary>
    /// The formatter is built with an exponent argument of 2. Its output is why both version
    /// properties are strings, while HardwareRevision stays a UInt16.
    /// </summary>
    private readonly static ProviderUshortExponent _ppVersion = new ProviderUshortExponent(2);

    public static CacheTsenInfo From(ItemTsenInfo src) {
      // A null source gives a null row, not an exception.
      if(src == null) return null;

      return new CacheTsenInfo() {
        IPAddress = src.IPAddress,
        TempID = src.TempID,
        TsenID = src.TsenID,
        SerialNumber = src.SerialNumber,
        ApplicationVersion = _ppVersion.FormatHandler(src.ApplicationVersion) as string,
        BootloaderVersion = _ppVersion.FormatHandler(src.BootloaderVersion) as string,
        HardwareRevision = src.HardwareRevision
      };
    }
  }
}
