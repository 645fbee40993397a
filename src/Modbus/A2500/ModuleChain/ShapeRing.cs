/*
 * Ring state codes match ModuleRingState, except that 0 is Undefined.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public enum ShapeRing : int
    {
        Undefined = 0,
        Ring = 1,
        NoRing = 2,
        CrossRing = 3,
    }
}
