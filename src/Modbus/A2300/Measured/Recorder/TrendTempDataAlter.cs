namespace LanvoNix.Modbus.A2300.Measured.Recorder
{
    public class TrendTempDataAlter
    {
        public ushort UnitID { get; set; }
        public TempUnit TempUnit { get; set; }
        /// <summary>
        /// Trend samples in degrees by sensor: index 0 is the module temperature, 1..6 the sensors.
        /// </summary>
        public float[][] TrendData { get; } = new float[7][];
        
        public void SetTrendData(ushort tsenID, float[] data)
        {
            TrendData[tsenID] = data;
        }
    }
}
