/*
 * Ushort prefix lengths 16 to 30 whose value is the bit count itself, so Bit24 is 24.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum CidrType : ushort
    {
        Bit16 = 16,
        Bit17 = 17,
        Bit18 = 18,
        Bit19 = 19,
        Bit20 = 20,
        Bit21 = 21,
        Bit22 = 22,
        Bit23 = 23,
        Bit24 = 24,
        Bit25 = 25,
        Bit26 = 26,
        Bit27 = 27,
        Bit28 = 28,
        Bit29 = 29,
        Bit30 = 30,
    }
}
