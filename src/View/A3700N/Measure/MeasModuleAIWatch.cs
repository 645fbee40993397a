/*
 * Exposes the watched fields of one StuffMeasAI item as XObject properties: a module ID plus six
 * numbered channels, each with an over flag, a user-scaled value and an input value. The
 * constructor gives every channel property a converter taken from _ConstantsMeas, with one
 * converter per group.
 */
using System;
using System.Windows.Forms;


using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    public class MeasModuleAIWatch : Watchable<StuffMeasAI>
    {
        /// <summary>
        /// ModuleID is the only property the constructor leaves without a converter.
        /// </summary>
        public XObject ModuleID { set; get; }

        public XObject  OverFlag1 { set; get; }
        public XObject  OverFlag2 { set; get; }
        public XObject  OverFlag3 { set; get; }
        public XObject  OverFlag4 { set; get; }
        public XObject  OverFlag5 { set; get; }
        public XObject  OverFlag6 { set; get; }

        public XObject  UserScaledValue1{ set; get; }
        public XObject  UserScaledValue2{ set; get; }
        public XObject  UserScaledValue3{ set; get; }
        public XObject  UserScaledValue4{ set; get; }
        public XObject  UserScaledValue5{ set; get; }
        public XObject  UserScaledValue6{ set; get; }

        public XObject  InputValue1{ set; get; }
        public XObject  InputValue2{ set; get; }
        public XObject  InputValue3{ set; get; }
        public XObject  InputValue4{ set; get; }
        public XObject  InputValue5{ set; get; }
        public XObject  InputValue6{ set; get; }

        public MeasModuleAIWatch()
        {
            // Each converter is read once and shared by all six properties of its group, so every
            // channel in a group is converted the same way.
            var convOverFlag = _ConstantsMeas.ConvOverFlagStatus;
            var convDigit2 = _ConstantsMeas.ConvDigit2;
            var convStandardUnit = _ConstantsMeas.ConvStdUnitCommon;
            // Setting Converter dereferences each property, so each must already hold an XObject
            // when this body runs.
            OverFlag1.Converter = convOverFlag; OverFlag2.Converter = convOverFlag; OverFlag3.Converter = convOverFlag; 
            OverFlag4.Converter = convOverFlag; OverFlag5.Converter = convOverFlag; OverFlag6.Converter = convOverFlag; 

            UserScaledValue1.Converter = convStandardUnit; UserScaledValue2.Converter = convStandardUnit; UserScaledValue3.Converter = convStandardUnit; 
            UserScaledValue4.Converter = convStandardUnit; UserScaledValue5.Converter = convStandardUnit; UserScaledValue6.Converter = convStandardUnit; 

            // Input values use the two-digit converter, while the user-scaled values above use the
            // common standard-unit converter.
            InputValue1.Converter = convDigit2; InputValue2.Converter = convDigit2; InputValue3.Converter = convDigit2; 
            InputValue4.Converter = convDigit2; InputValue5.Converter = convDigit2; InputValue6.Converter = convDigit2; 
        }
    }
}
