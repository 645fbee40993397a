namespace LanvoNix.Modbus.A2300
{
    public class MeasuredGWChannel
    {
        public ushort ChannelID { get; set; }
        public ushort SubunitID { get; set; }
        public GatewayDataType DataType { get; set; }
        public byte[] BytesValue { get; set; }
    }
}
