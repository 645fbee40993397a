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
        /// <summary>
        /// Marks the block as holding no points, so a merge skips it.
        /// </summary>
        public void FillInvalidData()
        {
            Validity = false;
            NumuberOfValidPoints = 0;
        }
    }
}
