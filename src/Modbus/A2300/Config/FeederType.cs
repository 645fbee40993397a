/*
 * Ushort feeder codes where First to Third take values 1 to 3 and None is 0.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum FeederType : ushort
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
    }
}
