namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit DI/DO setup; its registers are described at BizA2300DIDOConfig.
    /// </summary>
    public class StuffA2300DIDOConfig
    {
        public DigitalInputEvent DI1Event { get; set; }
        public DigitalInputEvent DI2Event { get; set; }
        public DigitalOutputMode DOMode { get; set; }
        public Polarity DOPolarity { get; set; }
    }
}
