namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Connection state of a pair of LC ring ports of an LCG module.
    /// </summary>
    public enum RingStateLCG : ushort
    {
        Disconnected = 0,
        Identified = 1,
        Connected = 2,
    }
}
