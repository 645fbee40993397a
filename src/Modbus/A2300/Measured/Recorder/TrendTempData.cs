namespace LanvoNix.Modbus.A2300.Measured.Recorder
{
    public class TrendTempData
    {
        public ushort TsenID { get; set; }
        public ushort ValidDataCount { get; set; }
        public TempUnit TempUnit { get; set; }
        public ushort UnitID { get; set; }
        public short[] TrendData { get; set; }
    }
}
