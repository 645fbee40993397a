/*
 * Temp is 0, sensors Tsen1 to Tsen6 map to 1 to 6, and MaxMin is 7.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleTempSelection : int
    {
        Temp = 0,
        Tsen1 = 1,
        Tsen2 = 2,
        Tsen3 = 3,
        Tsen4 = 4,
        Tsen5 = 5,
        Tsen6 = 6,
        MaxMin = 7,
    }
}
