namespace LanvoNix.Modbus.A2300.Measured.Recorder
{
    public class TrendTempDataAlter
    {
        public ushort UnitID { get; set; }
        public TempUnit TempUnit { get; set; }
    }
}
