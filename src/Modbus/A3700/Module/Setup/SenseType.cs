namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// P100 is 0, so an unset sensor reads as P100.
    /// </summary>
    public enum SenseType : uint
    {
        P100 = 0,
        P1000,
    };
}
