namespace LanvoNix.Modbus.A2300
{
    public enum GatewayFuncCode : ushort
    {
        Func01 = 1,
        Func02 = 2,
        Func03 = 3,
        Func04 = 4,
        Func06 = 6,
        Func16 = 16,
    }
}
