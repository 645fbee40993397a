namespace LanvoNix.Modbus.A2300
{
    public enum GatewayDataType : ushort
    {
        INT16 = 0,
    }
}
