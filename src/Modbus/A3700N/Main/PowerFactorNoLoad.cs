/*
 * Power factor display under no load: Display0 is 0 and Display1 is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum PowerFactorNoLoad
    {
        Display0 = 0,
        Display1
    }
}
