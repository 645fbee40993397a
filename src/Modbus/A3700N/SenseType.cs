/*
 * RTD sensor types, where PT100 is 0 and PT1000 is 1.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum SenseType
    {
        PT100 = 0,
        PT1000
    }
}
