namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit user interface setup; its registers are described at BizA2300UIConfig.
    /// </summary>
    public class StuffA2300UIConfig
    {
        public ushort BacklightOnTime { get; set; }
        public ushort BacklightBrightness { get; set; }
        public EnableState BuzzerEnable { get; set; }
    }
}
