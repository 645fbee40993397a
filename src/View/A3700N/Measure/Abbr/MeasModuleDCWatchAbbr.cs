/*
 * Declares the watch entries shown for an abbreviated DC measurement module, typed through
 * Watchable over StuffMeasAbbrDC, and gives each entry the converter that turns its raw value into
 * display text. The three analog DC readings share the common standard-unit converter, while each
 * four-channel digital-input group shares one status converter. The constructor only assigns
 * converters, so the XObject instances must already exist when it runs.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public class MeasModuleDCWatchAbbr : Watchable<StuffMeasAbbrDC>
    {
        /// <summary>
        /// Analog readings; all three use the common standard-unit conversion.
        /// </summary>
        public XObject DC_Voltage { get; set; }
        public XObject DC_Current { get; set; }
        public XObject DC_BatteryCurrent { get; set; }
        /// <summary>
        /// Digital-input entries come in groups of four channels numbered 1 to 4, one group per
        /// status kind.
        /// </summary>
        public XObject DI_LogicalValue1 { get; set; }
        public XObject DI_LogicalValue2 { get; set; }
        public XObject DI_LogicalValue3 { get; set; }
        public XObject DI_LogicalValue4 { get; set; }
        public XObject DI_DualityError1 { get; set; }
        public XObject DI_DualityError2 { get; set; }
        public XObject DI_DualityError3 { get; set; }
        public XObject DI_DualityError4 { get; set; }
        public XObject DI_RisingHold1 { get; set; }
        public XObject DI_RisingHold2 { get; set; }
        public XObject DI_RisingHold3 { get; set; }
        public XObject DI_RisingHold4 { get; set; }
        public XObject DI_FallingHold1 { get; set; }
        public XObject DI_FallingHold2 { get; set; }
        public XObject DI_FallingHold3 { get; set; }
        public XObject DI_FallingHold4 { get; set; }
        /// <summary>
        /// Remaining time for output 1; the constructor assigns it no converter.
        /// </summary>
        public XObject DO_RemainTime1 { get; set; }
        public MeasModuleDCWatchAbbr()
        {
            // Each converter is read once into a local and reused, so every entry in a group
            // formats its values the same way.
            var convStd = _ConstantsMeas.ConvStdUnitCommon;
            var convDualityError = _ConstantsMeas.ConvDualityErrorStatus;
            var convHoldingStatus = _ConstantsMeas.ConvHoldingStatus;
            var convContactStatus = _ConstantsMeas.ConvContactStatus;

            DC_Voltage.Converter = convStd;
            DC_Current.Converter = convStd;
            DC_BatteryCurrent.Converter = convStd;
            // Logical values are shown as contact states.
            DI_LogicalValue1.Converter = convContactStatus;
            DI_LogicalValue2.Converter = convContactStatus;
            DI_LogicalValue3.Converter = convContactStatus;
            DI_LogicalValue4.Converter = convContactStatus;
            // Duality errors get their own status converter.
            DI_DualityError1.Converter = convDualityError;
            DI_DualityError2.Converter = convDualityError;
            DI_DualityError3.Converter = convDualityError;
            DI_DualityError4.Converter = convDualityError;
            // Rising and falling holds both use the holding-status converter.
            DI_RisingHold1.Converter = convHoldingStatus;
            DI_RisingHold2.Converter = convHoldingStatus;
            DI_RisingHold3.Converter = convHoldingStatus;
            DI_RisingHold4.Converter = convHoldingStatus;
            DI_FallingHold1.Converter = convHoldingStatus;
            DI_FallingHold2.Converter = convHoldingStatus;
            DI_FallingHold3.Converter = convHoldingStatus;
            DI_FallingHold4.Converter = convHoldingStatus;
        }
    }
}
