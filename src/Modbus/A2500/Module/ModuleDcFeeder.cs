/*
 * DC feeder selection: Off is 0, and lines L1 to L3 are 1 to 3.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDcFeeder : ushort
    {
        Off = 0,

        L1 = 1,
        L2 = 2,
        L3 = 3,
    }
}
