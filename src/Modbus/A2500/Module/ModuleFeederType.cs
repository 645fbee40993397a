/*
 * Feeder index 1 to 3, with None as 0; ModuleLeakageState puts Feeder n at bit n-1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleFeederType : int
    {
        None = 0,

        Feeder1 = 1,
        Feeder2 = 2,
        Feeder3 = 3,
    }
}
