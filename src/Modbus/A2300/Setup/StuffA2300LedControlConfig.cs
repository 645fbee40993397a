namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit LED control setup; its registers are described at BizA2300LedControlConfig.
    /// </summary>
    public class StuffA2300LedControlConfig
    {
        public EnableState StatusLedEnable { get; set; }
        public EnableState AlarmLedEnable { get; set; }
        public ushort Brightness { get; set; }
    }
}
