namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationStateLCG : ushort
    {
        Unidentified = 0,
        Bootloader = 1,
        Booted = 2,
        Configured = 3,
        Stable = 4,
    }
}
