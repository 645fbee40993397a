/*
 * RMS calculation types: HalfCycle 0, OneCycle 1 and Fundamental 2.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum RmsType
    {
        HalfCycle = 0,
        OneCycle,
        Fundamental
    }
}
