namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300TouchConfig
    {
        public TouchSensitivity TouchSensitivity { get; set; }
        public ushort TouchSamplingPeriod { get; set; }
        public ushort TouchFilterWindowSize { get; set; }
        public ushort TouchDownThreshold { get; set; }
        public ushort TouchUpThreshold { get; set; }
        public TouchCover TouchCoverType { get; set; }
        public EnableState TouchBeepSoundEnable { get; set; }
    }
}
