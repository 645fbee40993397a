/*
 * Binds the A4D2 module block, typed by StuffMeasA4D2, to XObjects for four analog outputs and two
 * digital outputs and attaches converters to them. Analog output values use ConvDigit2 and the
 * measured-parameter fields use ConvParamUnit. Each user-scaled value gets a converter that
 * CreateConverterByAoParam builds from the measured-parameter object of the same channel. Digital
 * physical values use ConvContactStatus.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    
    public class MeasModuleA4D2Watch : Watchable<StuffMeasA4D2>
    {
        public XObject ModuleID { get; set; }
        public XObject AO_UserScaledValue1 { get; set; }
        public XObject AO_UserScaledValue2 { get; set; }
        public XObject AO_UserScaledValue3 { get; set; }
        public XObject AO_UserScaledValue4 { get; set; }
        public XObject AO_OutputValue1 { get; set; }
        public XObject AO_OutputValue2 { get; set; }
        public XObject AO_OutputValue3 { get; set; }
        public XObject AO_OutputValue4 { get; set; }
        public XObject AO_MeasuredParam1 { get; set; }
        public XObject AO_MeasuredParam2 { get; set; }
        public XObject AO_MeasuredParam3 { get; set; }
        public XObject AO_MeasuredParam4 { get; set; }
        public XObject DO_LogicalValue1 { get; set; }
        public XObject DO_LogicalValue2 { get; set; }
        public XObject DO_PhysicalValue1 { get; set; }
        public XObject DO_PhysicalValue2 { get; set; }
        public XObject DO_PulseCount1 { get; set; }
        public XObject DO_PulseCount2 { get; set; }

        /// <summary>
        /// Channel numbers must line up: UserScaledValue1 is tied to MeasuredParam1, and so on
        /// through 4, so a new channel needs both properties and a matching pair of lines here. The
        /// properties must already hold objects when this body runs, because it only sets their
        /// converters.
        /// </summary>
        public MeasModuleA4D2Watch()
        {
            var ConvDigit2 = _ConstantsMeas.ConvDigit2;
            var ConvContactStatus = _ConstantsMeas.ConvContactStatus;

            AO_OutputValue1.Converter = ConvDigit2;
            AO_OutputValue2.Converter = ConvDigit2;
            AO_OutputValue3.Converter = ConvDigit2;
            AO_OutputValue4.Converter = ConvDigit2;

            AO_UserScaledValue1.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam1);
            AO_UserScaledValue2.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam2);
            AO_UserScaledValue3.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam3);
            AO_UserScaledValue4.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam4);
            AO_MeasuredParam1.Converter = _ConstantsMeas.ConvParamUnit;
            AO_MeasuredParam2.Converter = _ConstantsMeas.ConvParamUnit;
            AO_MeasuredParam3.Converter = _ConstantsMeas.ConvParamUnit;
            AO_MeasuredParam4.Converter = _ConstantsMeas.ConvParamUnit;

            DO_PhysicalValue1.Converter = ConvContactStatus;
            DO_PhysicalValue2.Converter = ConvContactStatus;
        }
    }

}
