namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public class MeasuredPeakGAS : MeasuredPeakSubunit
    {
        public float? Gas_Ppm_Max { get; set; }
        public uint Gas_Ppm_Max_Timestamp { get; set; }
    }
}
