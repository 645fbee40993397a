namespace LanvoNix.Modbus.A2300
{
    public enum GatewayEndianType : ushort
    {
        ByteBigWordBig = 0,
    }
}
