namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataTEMPV2 : MeasuredDataSubunit
    {
        public TempUnit TempUnit { get; set; }
        public float TempOut { get; set; }
        public float TempIn1 { get; set; }
        public float TempIn2 { get; set; }
        public float TempIn3 { get; set; }
        public float TempIn4 { get; set; }
        public float TempIn5 { get; set; }
        public float TempIn6 { get; set; }
        public float TempDiff1 { get; set; }
        public float TempDiff2 { get; set; }
        public float TempDiff3 { get; set; }
        public float TempDiff4 { get; set; }
        public float TempDiff5 { get; set; }
        public float TempDiff6 { get; set; }
        public ushort DIStatus { get; set; }
        public ushort DIOnHold { get; set; }
        public ushort DIOffHold { get; set; }
        public ushort DINumPulse { get; set; }
        public ushort DOStatus { get; set; }
        public ushort DONumPulse { get; set; }
        public TempValidity DataValidity { get; set; }
        public TempValidity TsenValidity { get; set; }
    }
}
