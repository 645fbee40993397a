using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.A3700N.Measure;

namespace LanvoNix.View.A3500E.Measure
{
    public class MeasModuleDCWatch : Watchable<StuffMeasDC>
    {
        public XObject DC_Voltage { get; set; }
        public XObject DC_Current { get; set; }
        public XObject DC_Power { get; set; }
        public XObject DC_BatteryCurrent { get; set; }
        public XObject DC_Voltage_Overflag { get; set; }
        public XObject DC_Current_Overflag { get; set; }
        public XObject DC_BatteryCurrent_Overflag { get; set; }
        public XObject DI_LogicalValue1 { get; set; }
        public XObject DI_LogicalValue2 { get; set; }
        public XObject DI_LogicalValue3 { get; set; }
        public XObject DI_LogicalValue4 { get; set; }
        public XObject DI_PhysicalValue1 { get; set; }
        public XObject DI_PhysicalValue2 { get; set; }
        public XObject DI_PhysicalValue3 { get; set; }
        public XObject DI_PhysicalValue4 { get; set; }
        public XObject DI_DualityError1 { get; set; }
        public XObject DI_DualityError2 { get; set; }
        public XObject DI_DualityError3 { get; set; }
        public XObject DI_DualityError4 { get; set; }
        public XObject DI_PulseCount1 { get; set; }
        public XObject DI_PulseCount2 { get; set; }
        public XObject DI_PulseCount3 { get; set; }
        public XObject DI_PulseCount4 { get; set; }
        public XObject DO_LogicalValue1 { get; set; }
        public XObject DO_PhysicalValue1 { get; set; }
        public XObject DO_PulseCount1 { get; set; }

        public MeasModuleDCWatch()
        {
            DC_Voltage.Converter = _ConstantsMeas.ConvStdUnitCommon;
            DC_Current.Converter = _ConstantsMeas.ConvStdUnitCommon;
            DC_Power.Converter = _ConstantsMeas.ConvStdUnitPower;
            DC_BatteryCurrent.Converter = _ConstantsMeas.ConvStdUnitCommon;
            DC_Voltage_Overflag.Converter = _ConstantsMeas.ConvOverFlagStatus;
            DC_Current_Overflag.Converter = _ConstantsMeas.ConvOverFlagStatus;
            DC_BatteryCurrent_Overflag.Converter = _ConstantsMeas.ConvOverFlagStatus;
            DI_PhysicalValue1.Converter = _ConstantsMeas.ConvContactStatus;
            DI_PhysicalValue2.Converter = _ConstantsMeas.ConvContactStatus;
            DI_PhysicalValue3.Converter = _ConstantsMeas.ConvContactStatus;
            DI_PhysicalValue4.Converter = _ConstantsMeas.ConvContactStatus;
            DI_DualityError1.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DI_DualityError2.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DI_DualityError3.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DI_DualityError4.Converter = _ConstantsMeas.ConvDualityErrorStatus;
            DO_PhysicalValue1.Converter = _ConstantsMeas.ConvContactStatus;
        }
    }
}
