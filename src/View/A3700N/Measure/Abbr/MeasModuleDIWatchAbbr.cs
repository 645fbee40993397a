using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    /// <summary>
    /// Watch model for the DI module's abbreviation panel: contact, duality error and hold state
    /// of the twelve inputs, shown as they are.
    /// </summary>
    public class MeasModuleDIWatchAbbr : Watchable<StuffMeasAbbrDI>
    {
        public XObject LogicalValue1 { get; set; }
        public XObject LogicalValue2 { get; set; }
        public XObject LogicalValue3 { get; set; }
        public XObject LogicalValue4 { get; set; }
        public XObject LogicalValue5 { get; set; }
        public XObject LogicalValue6 { get; set; }
        public XObject LogicalValue7 { get; set; }
        public XObject LogicalValue8 { get; set; }
        public XObject LogicalValue9 { get; set; }
        public XObject LogicalValue10 { get; set; }
        public XObject LogicalValue11 { get; set; }
        public XObject LogicalValue12 { get; set; }

        public XObject DualityError1 { get; set; }
        public XObject DualityError2 { get; set; }
        public XObject DualityError3 { get; set; }
        public XObject DualityError4 { get; set; }
        public XObject DualityError5 { get; set; }
        public XObject DualityError6 { get; set; }
        public XObject DualityError7 { get; set; }
        public XObject DualityError8 { get; set; }
        public XObject DualityError9 { get; set; }
        public XObject DualityError10 { get; set; }
        public XObject DualityError11 { get; set; }
        public XObject DualityError12 { get; set; }

        public XObject RisingHold1 { get; set; }
        public XObject RisingHold2 { get; set; }
        public XObject RisingHold3 { get; set; }
        public XObject RisingHold4 { get; set; }
        public XObject RisingHold5 { get; set; }
        public XObject RisingHold6 { get; set; }
        public XObject RisingHold7 { get; set; }
        public XObject RisingHold8 { get; set; }
        public XObject RisingHold9 { get; set; }
        public XObject RisingHold10 { get; set; }
        public XObject RisingHold11 { get; set; }
        public XObject RisingHold12 { get; set; }

        public XObject FallingHold1 { get; set; }
        public XObject FallingHold2 { get; set; }
        public XObject FallingHold3 { get; set; }
        public XObject FallingHold4 { get; set; }
        public XObject FallingHold5 { get; set; }
        public XObject FallingHold6 { get; set; }
        public XObject FallingHold7 { get; set; }
        public XObject FallingHold8 { get; set; }
        public XObject FallingHold9 { get; set; }
        public XObject FallingHold10 { get; set; }
        public XObject FallingHold11 { get; set; }
        public XObject FallingHold12 { get; set; }
    }
}
