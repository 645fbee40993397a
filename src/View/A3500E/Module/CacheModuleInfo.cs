/*
 * Copies a module's identity fields from the Modbus-side StuffModuleInfo into a flat, settable
 * object whose DisplayName attributes give each property a readable label. From returns null for a
 * null source. Otherwise it copies each value one-to-one, except ModuleType, which it converts
 * from the enum into text through a shared static parse provider.
 */
namespace LanvoNix.View.A3500E.Module
{
    using LanvoNix.Modbus.A3700N;
    using System;

    public class CacheModuleInfo
    {
        static Parsers.ProviderEnum<OperationState> _ppEnumOper =
            new Parsers.ProviderEnum<OperationState>();
        static Parsers.ProviderEnum<ConnectionState> _ppEnumConn =
            new Parsers.ProviderEnum<ConnectionState>();
        /// <summary>
        /// Unlike the other providers here, this one is given an f.ToString() lambda; From uses it
        /// to turn the ModuleType enum into text.
        /// </summary>
        static Parsers.ProviderEnum<ModuleType> _ppEnumModuleType =
            new Parsers.ProviderEnum<ModuleType>(f => f.ToString());
        static Parsers.ProviderUshort _ppUshort =
            new Parsers.ProviderUshort();

        /// <summary>
        /// Builds a new instance on each call, so changes to the result do not write back to the
        /// source object.
        /// </summary>
        public static CacheModuleInfo From(
            Modbus.A3700N.Module.StuffModuleInfo src)
        {
            if (src == null)
                return null;

            CacheModuleInfo result = new CacheModuleInfo();
            result.IPAddress = src.IPAddress;
            result.ModuleID = src.ModuleID;
            // The result is cast with as string, so if the formatter returns anything other than a
            // string, ModuleType is left null instead of an exception being thrown.
            result.ModuleType = _ppEnumModuleType.FormatHandler(src.ModuleType) as string;
            result.SerialNumber = src.SerialNumber;
            result.ApplicationVersion = src.ApplicationVersion;
            result.BootloaderVersion = src.BootloaderVersion;
            result.HardwareRevision = src.HardwareRevision;

            return result;
        }

        [System.ComponentModel.DisplayName("IP Address")]
        public string IPAddress { get; set; }
        [System.ComponentModel.DisplayName("ID")]
        public ushort ModuleID { get; set; }
        [System.ComponentModel.DisplayName("Module Type")]
        public string ModuleType { get; set; }
        [System.ComponentModel.DisplayName("Serial Number")]
        public string SerialNumber { get; set; }
        [System.ComponentModel.DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }
        [System.ComponentModel.DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }
        [System.ComponentModel.DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }
    }
}
