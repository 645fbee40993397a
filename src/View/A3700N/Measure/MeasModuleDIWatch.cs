using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
    public class MeasModuleDIWatch : Watchable<StuffMeasDI>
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
        public XObject PhysicalValue1 { get; set; }
        public XObject PhysicalValue2 { get; set; }
        public XObject PhysicalValue3 { get; set; }
        public XObject PhysicalValue4 { get; set; }
        public XObject PhysicalValue5 { get; set; }
        public XObject PhysicalValue6 { get; set; }
        public XObject PhysicalValue7 { get; set; }
        public XObject PhysicalValue8 { get; set; }
        public XObject PhysicalValue9 { get; set; }
        public XObject PhysicalValue10 { get; set; }
        public XObject PhysicalValue11 { get; set; }
        public XObject PhysicalValue12 { get; set; }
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
        public XObject PulseCount1 { get; set; }
        public XObject PulseCount2 { get; set; }
        public XObject PulseCount3 { get; set; }
        public XObject PulseCount4 { get; set; }
        public XObject PulseCount5 { get; set; }
        public XObject PulseCount6 { get; set; }
        public XObject PulseCount7 { get; set; }
        public XObject PulseCount8 { get; set; }
        public XObject PulseCount9 { get; set; }
        public XObject PulseCount10 { get; set; }
        public XObject PulseCount11 { get; set; }
        public XObject PulseCount12 { get; set; }

        public MeasModuleDIWatch()
        {
            PhysicalValue1.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue2.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue3.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue4.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue5.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue6.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue7.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue8.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue9.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue10.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue11.Converter = _ConstantsMeas.ConvContactStatus;
            PhysicalValue12.Converter = _ConstantsMeas.ConvContactStatus;
            DualityError1.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError2.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError3.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError4.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError5.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError6.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError7.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError8.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError9.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError10.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError11.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DualityError12.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            RisingHold1.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold2.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold3.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold4.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold5.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold6.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold7.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold8.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold9.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold10.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold11.Converter = _ConstantsMeas.ConvHoldingStatus;
            RisingHold12.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold1.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold2.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold3.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold4.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold5.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold6.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold7.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold8.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold9.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold10.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold11.Converter = _ConstantsMeas.ConvHoldingStatus;
            FallingHold12.Converter = _ConstantsMeas.ConvHoldingStatus;
        }
    }
}
