namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakCT3P : MeasuredPeakSubunit
    {
        public ushort Group { get; set; }
        public ushort[] GroupIDs { get; set; }
        public ushort[] GroupTypes { get; set; }
    }
}
