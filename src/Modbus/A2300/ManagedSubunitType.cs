namespace LanvoNix.Modbus.A2300
{
    public enum ManagedSubunitType : ushort
    {
        CT3P = 0,
        CT1P = 1,
        SMOKE = 2,
        GW = 3,
        CT1P3 = 4,
        CT1P3F = 7,
        CT1P2F = 8,
        GAS = 2001,
        DO = 5002,
        IDC = 5003,
        VDC = 5005,
        DCM = 5006,
        TEMP = 6001,
        TEMPV2 = 6002,
        CT1P3FD,
        A2304,
    }
}
