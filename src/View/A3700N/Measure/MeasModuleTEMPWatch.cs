/*
 * Exposes the readings of a StuffMeasTEMP record for display. Each property is tied by its Watches
 * attribute to the member of the same name, paired with "Value". The constructor gives all six
 * temperature readings one shared converter, while TsenCount, the validity entries and Unit keep
 * whatever they had.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    public class MeasModuleTEMPWatch : Watchable<StuffMeasTEMP>
    {
        #region Display Interface

        #region Watches to Members

        /// <summary>
        /// Every attribute in this class uses its own property name as the watched member and
        /// "Value" as the second argument.
        /// </summary>
        [Watches("TsenCount", "Value")]
        public XObject TsenCount { get; set; }

        [Watches("Validity1", "Value")]
        public XObject Validity1 { get; set; }
        [Watches("Validity2", "Value")]
        public XObject Validity2 { get; set; }
        [Watches("Validity3", "Value")]
        public XObject Validity3 { get; set; }
        [Watches("Validity4", "Value")]
        public XObject Validity4 { get; set; }
        [Watches("Validity5", "Value")]
        public XObject Validity5 { get; set; }
        [Watches("Validity6", "Value")]
        public XObject Validity6 { get; set; }

        [Watches("Temperature1", "Value")]
        public XObject Temperature1 { get; set; }
        [Watches("Temperature2", "Value")]
        public XObject Temperature2 { get; set; }
        [Watches("Temperature3", "Value")]
        public XObject Temperature3 { get; set; }
        [Watches("Temperature4", "Value")]
        public XObject Temperature4 { get; set; }
        [Watches("Temperature5", "Value")]
        public XObject Temperature5 { get; set; }
        [Watches("Temperature6", "Value")]
        public XObject Temperature6 { get; set; }

        [Watches("Unit", "Value")]
        public XObject Unit { get; set; }

        #endregion

        /// <summary>
        /// This body dereferences the six temperature properties, so they must be non-null when it
        /// runs. With no initializers here, only the base constructor, which runs first, can have
        /// set them.
        /// </summary>
        public MeasModuleTEMPWatch()
        {
            // The converter is read once into a local, so all six temperature properties get the
            // same object.
            ProviderSingle conv_temperature = _ConstantsMeas.ConvTemperature;
            Temperature1.Converter = conv_temperature;
            Temperature2.Converter = conv_temperature;
            Temperature3.Converter = conv_temperature;
            Temperature4.Converter = conv_temperature;
            Temperature5.Converter = conv_temperature;
            Temperature6.Converter = conv_temperature;
        }
        #endregion
    }
}
