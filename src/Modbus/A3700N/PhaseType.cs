/*
 * Phase selection: Off is 0, single phases A to C are 1 to 3, and pairs AB to CA are 4 to 6.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum PhaseType
    {
        Off = 0,
        A, B, C,
        AB, BC, CA
    }
}
