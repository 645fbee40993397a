using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class TrendRmsItem
    {
        public ushort UnitID { get; set; }
        public SubunitTypeInfo UnitType { get; set; }
        public float A { get; set; }
        public float B { get; set; }
        public float C { get; set; }
    }
}
