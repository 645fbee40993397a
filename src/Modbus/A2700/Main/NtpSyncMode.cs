namespace LanvoNix.Modbus.A2700.Main
{
    public enum NtpSyncMode : ushort
    {
        NotUsed = 0,
        Auto = 1,
        Periodic = 2,
    }
}
