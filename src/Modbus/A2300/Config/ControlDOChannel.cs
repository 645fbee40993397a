namespace LanvoNix.Modbus.A2300.Config
{
    public class ControlDOChannel
    {
        public ushort ChannelID { get; set; }
        public DigitalOutputCommand Command { get; set; }
        public ClearType ResetPulse { get; set; }
        public ushort SubunitID { get; set; }
        public bool FlagCommand { get; set; }
        public bool FlagClear { get; set; }
    }
}
