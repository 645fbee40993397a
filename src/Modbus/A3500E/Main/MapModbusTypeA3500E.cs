namespace LanvoNix.Modbus.A3500E.Main
{
    public enum MapModbusTypeA3500E : ushort
    {
        A3500Old = 0,
        A3500 = 1
    }
}
