/*
 * Sets up an editable view of a temperature module's digital I/O setup, built on WatchableSmart
 * over StuffUnitTempDigitalIOSetup. The constructor marks the identity fields as view-only and
 * gives each DI/DO field a shared static converter: enum pickers for modes and polarities, and
 * bounded ushort converters for times.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Module
{
    public class UnitTempDigitalIOSetupWatch : WatchableSmart<StuffUnitTempDigitalIOSetup>
    {
        /// <summary>
        /// Limits for the period, on-time and hold-time converters below; the hold-time ceiling of
        /// 60000 fits within ushort's 65535.
        /// </summary>
        const ushort MIN_PERIOD = 2;
        const ushort MAX_PERIOD = 99;
        const ushort MIN_ON_TIME = 1;
        const ushort MAX_ON_TIME = 99;
        const ushort MIN_HOLD_TIME = 0;
        const ushort MAX_HOLD_TIME = 60000;

        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        [DisplayName("DI Polarity")]
        public XObject DIPolarity { get; set; }
        [DisplayName("DO Polarity")]
        public XObject DOPolarity { get; set; }
        [DisplayName("DO Type")]
        public XObject DOType { get; set; }
        [DisplayName("DO Period Type [sec]")]
        public XObject DOPeriod { get; set; }
        [DisplayName("DO On Time [sec]")]
        public XObject DOOnTime { get; set; }
        [DisplayName("DO Hold Time [sec]")]
        public XObject DOHoldTime { get; set; }
        [DisplayName("DO Hold Mode")]
        public XObject DOHoldMode { get; set; }
        [DisplayName("DO Control")]
        public XObject DOControl { get; set; }

        /// <summary>
        /// The body dereferences every XObject property, so they must already hold instances when
        /// it runs; base constructors run before this body.
        /// </summary>
        public UnitTempDigitalIOSetupWatch()
        {
            // Address, ID and type identify the module, so they are shown but not editable and get
            // no comparison display.
            this.IPAddress.DisplayOnly = true;
            this.ModuleID.DisplayOnly = true;
            this.ModuleType.DisplayOnly = true;

            this.IPAddress.ShowComparison = false;
            this.ModuleID.ShowComparison =false;
            this.ModuleType.ShowComparison = false;

            // DI polarity uses the same ModuleDOPolarity converter as DO polarity, so both offer
            // the same choices.
            this.DIPolarity.Converter = ConvPolarity;
            this.DOPolarity.Converter = ConvPolarity;
            this.DOType.Converter = ConvType;
            this.DOPeriod.Converter = ConvPeriod;
            this.DOOnTime.Converter = ConvOnTime;
            this.DOHoldTime.Converter = ConvHoldTime;
            this.DOHoldMode.Converter = ConvHoldMode;
            this.DOControl.Converter = ConvControl;
        }

        /// <summary>
        /// These are static, so every watch shares one converter each. Static initializers run
        /// before any instance constructor, so the fields are set when the constructor reads them,
        /// even though they are declared later.
        /// </summary>
        public static ProviderEnum<ModuleDOPolarity> ConvPolarity = new ProviderEnum<ModuleDOPolarity>(f => f.ToString());
        public static ProviderEnum<ModuleDOModeForTemp> ConvType = new ProviderEnum<ModuleDOModeForTemp>(f => f.ToString());
        public static ProviderEnum<ModuleDOControl> ConvControl = new ProviderEnum<ModuleDOControl>(f => f.ToString());
        public static ProviderUshortExponent ConvPeriod = new ProviderUshortExponent(MIN_PERIOD, MAX_PERIOD, 1, null);
        public static ProviderUshortExponent ConvOnTime = new ProviderUshortExponent(MIN_ON_TIME, MAX_ON_TIME, 1, null);
        public static ProviderUshort ConvHoldTime = new ProviderUshort(MIN_HOLD_TIME, MAX_HOLD_TIME, null);
        /// <summary>
        /// Unlike the other enum converters, hold-mode labels come from ToDisplayString rather than
        /// ToString.
        /// </summary>
        public static ProviderEnum<ModuleDOHoldMode> ConvHoldMode = new ProviderEnum<ModuleDOHoldMode>(f => f.ToDisplayString());
    }
}
