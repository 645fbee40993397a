/*
 * Describes a gateway unit's serial settings for a watch view. The three identity values are
 * display-only and show no comparison. Each of the five serial settings gets a converter: the enum
 * settings are shown as text, and the two millisecond values are bounded. The converters are
 * static fields, so every instance shares the same provider objects.
 */
using System.Windows.Forms;


using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Module
{
    public class UnitGwSerialSetupWatch : WatchableSmart<StuffUnitGwSerialSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }

        [System.ComponentModel.DisplayName("Bit Rate")]
        public XObject BaudRate { get; set; }
        [System.ComponentModel.DisplayName("Parity")]
        public XObject Parity { get; set; }
        [System.ComponentModel.DisplayName("Stop Bits")]
        public XObject StopBits { get; set; }
        [System.ComponentModel.DisplayName("Response Timeout [ms]")]
        public XObject ResponseTimeout { get; set; }
        [System.ComponentModel.DisplayName("Request Delay [ms]")]
        public XObject RequestDelay { get; set; }

        /// <summary>
        /// This body reads the properties directly, so they must already be non-null when it runs;
        /// here only the base constructor, which runs first, can arrange that.
        /// </summary>
        public UnitGwSerialSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;

            // Each enum value is rendered through the matching display-string overload.
            BaudRate.Converter = ConvBaudRate;
            Parity.Converter = ConvParity;
            StopBits.Converter = ConvStopBits;

            ResponseTimeout.Converter = ConvResp;
            RequestDelay.Converter = ConvReq;
        }

        public static ProviderEnum<ModuleGwBaudRate> ConvBaudRate = new ProviderEnum<ModuleGwBaudRate>(f => StuffUnitGwSerialSetupEx.ToDisplayString(f));
        public static ProviderEnum<ModuleGwParity> ConvParity = new ProviderEnum<ModuleGwParity>(f => StuffUnitGwSerialSetupEx.ToDisplayString(f));
        public static ProviderEnum<ModuleGwStopBits> ConvStopBits = new ProviderEnum<ModuleGwStopBits>(f => StuffUnitGwSerialSetupEx.ToDisplayString(f));

        /// <summary>
        /// Response timeout is bounded to 20–2000 ms with default 20; request delay is bounded to
        /// 2–200 ms with default 10.
        /// </summary>
        public static ProviderUshort ConvResp = new ProviderUshort(Min: 20, Max: 2000, DefaultValue: 20);
        public static ProviderUshort ConvReq = new ProviderUshort(Min: 2, Max: 200, DefaultValue: 10);
    }
}
