namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit event setup; its registers are described at BizA2300EventConfig.
    /// </summary>
    public class StuffA2300EventConfig
    {
        public EnableState CurrentEventEnable { get; set; }
        public ushort CurrentEventThreshold { get; set; }
        public EnableState DemandCurrentEventEnable { get; set; }
        public ushort DemandCurrentEventThreshold { get; set; }
    }
}
