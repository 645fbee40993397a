namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class MeasuredTrendDcm
    {
        public bool Validity { get; set; }
        public MeasuredDataInfo Info { get; set; }
        public EventDetectModeDCM DetectMode { get; set; }
        public ushort NumuberOfValidPoints { get; set; }
        public float[] DataVolt { get; set; }
        public float[] DataCurr { get; set; }
    }
}
