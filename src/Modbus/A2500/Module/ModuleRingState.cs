/*
 * Ring topology state from NoDevice (0) to CrossRing (3); ShapeRing uses the same numbers.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleRingState : int
    {
        NoDevice = 0,
        Ring = 1,
        NoRing = 2,
        CrossRing = 3,
    }
}
