namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGW
    {
        public GatewayBaudRate BaudRate { get; set; }
        public GatewayParity Parity { get; set; }
        public GatewayDataBits DataBits { get; set; }
        public GatewayStopBits StopBits { get; set; }
        public ushort Delay { get; set; }
        public ushort RespTimeout { get; set; }
        public ushort SubunitID { get; set; }
    }
}
