namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The main-unit RS-485 setup; its registers are described at BizA2300SerialConfig.
    /// </summary>
    public class StuffA2300SerialConfig
    {
        public ushort DeviceAddress { get; set; }
        public uint BaudRate { get; set; }
        public ushort Parity { get; set; }
        public ushort StopBits { get; set; }
    }
}
