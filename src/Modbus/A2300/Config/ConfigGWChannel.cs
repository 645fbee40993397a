namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGWChannel
    {
        public ushort ChannelID { get; set; }
        public byte DeviceID { get; set; }
        public GatewayFuncCode FuncCode { get; set; }
        public byte Value { get; set; }
        public ushort SubunitID { get; set; }
        public uint RequestAddress { get; set; }
        public EnableState Validity { get; set; }
    }
}
