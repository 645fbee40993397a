/*
 * Serves as a watchable view of a DCM unit's digital output setup, with each field held in an
 * XObject property. Four identifying fields are shown read-only with no comparison. The remaining
 * fields each get one of the shared static converters below, chosen for that field's value type.
 */
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Module
{
    public class UnitDcmDigitalOutputSetupWatch : WatchableSmart<StuffUnitDcmDigitalOutputSetup>
    {
        public XObject IPAddress
        {
            set;
            get;
        }
        public XObject ModuleID
        {
            set;
            get;
        }
        public XObject ModuleType
        {
            set;
            get;
        }
        public XObject Model
        {
            set;
            get;
        }

        [System.ComponentModel.DisplayName("Polarity")]
        public XObject Polarity { set; get; }

        [System.ComponentModel.DisplayName("Type")]
        public XObject Mode { set; get; }

        [System.ComponentModel.DisplayName("Period Time [sec]")]
        public XObject Period { set; get; }

        [System.ComponentModel.DisplayName("On Time [sec]")]
        public XObject OnTime { set; get; }

        [System.ComponentModel.DisplayName("Hold Time [sec]")]
        public XObject HoldTime { set; get; }

        [System.ComponentModel.DisplayName("Hold Mode")]
        public XObject HoldMode { set; get; }

        [System.ComponentModel.DisplayName("DO Control")]
        public XObject DOControl { set; get; }

        /// <summary>
        /// The base constructor runs first, so every XObject property touched here must already
        /// hold an object by then, or the body throws a null reference.
        /// </summary>
        public UnitDcmDigitalOutputSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            Model.ShowComparison = false;

            // These static converters are set up before any instance is constructed, so they are
            // never null here. Every watch instance shares the same converter objects.
            Polarity.Converter = ConvPolarity;
            Mode.Converter = ConvMode;
            Period.Converter = ConvPeriod;
            OnTime.Converter = ConvOnTime;
            // HoldTime uses the plain ushort converter named ConvTimeout, not an exponent
            // converter like Period and OnTime.
            HoldTime.Converter = ConvTimeout;
            HoldMode.Converter = ConvHoldMode;
            DOControl.Converter = ConvControl;
        }

        public static ProviderEnum<ModuleDOPolarity> ConvPolarity = new ProviderEnum<ModuleDOPolarity>(f => f.ToString());
        /// <summary>
        /// Mode and HoldMode use ToDisplayString for their labels, while Polarity and DOControl use
        /// the enum's ToString.
        /// </summary>
        public static ProviderEnum<ModuleDOMode> ConvMode = new ProviderEnum<ModuleDOMode>(f => f.ToDisplayString());
        public static ProviderEnum<ModuleDOHoldMode> ConvHoldMode = new ProviderEnum<ModuleDOHoldMode>(f => f.ToDisplayString());
        public static ProviderEnum<ModuleDOControl> ConvControl = new ProviderEnum<ModuleDOControl>(f => f.ToString());
        /// <summary>
        /// Period and OnTime each need their own converter instance because their constructor
        /// arguments differ.
        /// </summary>
        public static ProviderUshortExponentV2 ConvPeriod = new ProviderUshortExponentV2(20, 10000, 3, 2, 1000);
        public static ProviderUshortExponentV2 ConvOnTime = new ProviderUshortExponentV2(10, 10000, 3, 2, 500);
        public static ProviderUshort ConvTimeout = new ProviderUshort(0, 60000, null);
    }
}
