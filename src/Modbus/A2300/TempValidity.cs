namespace LanvoNix.Modbus.A2300
{
    [System.Flags]
    public enum TempValidity : ushort
    {
        Tsen1 = 0x01,
        Tsen2 = 0x02,
        Tsen3 = 0x04,
        Tsen4 = 0x08,
        Tsen5 = 0x10,
        Tsen6 = 0x20,
    }
}
