namespace LanvoNix.Modbus.A2300
{
    public enum ModelTypeA2300 : ushort
    {
        A2322C,
        A2322CRandomMac,
        A2322C_WA,
    }
}
