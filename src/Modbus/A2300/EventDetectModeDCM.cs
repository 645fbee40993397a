namespace LanvoNix.Modbus.A2300
{
    public enum EventDetectModeDCM : ushort
    {
        V_10ms = 1,
        I_10ms = 2,
        VI_20ms = 3,
        NotSupported = 0xFFFF,
    }
}
