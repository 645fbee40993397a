namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataDCM : MeasuredDataSubunit, IMeasuredDataInfo
    {
        public MeasuredDataInfo Info { get; set; }
        public float DCVoltageScale { get; set; }
        public ushort NumberOfValidData { get; set; }
        public float[] DCVoltageData { get; set; }
        public float[] DCCurrentData { get; set; }
        public EventDetectModeDCM EventDetectMode { get; set; }
    }
}
