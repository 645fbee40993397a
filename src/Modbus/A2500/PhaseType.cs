/*
 * Ushort phase codes with Off 0, A to CA at 1 to 6, and Combined at 0xFFFF.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum PhaseType : ushort
    {
        Off         = 0x0000,
        A           = 0x0001,
        B           = 0x0002,
        C           = 0x0003,
        AB          = 0x0004,
        BC          = 0x0005,
        CA          = 0x0006,
        Combined    = 0xFFFF,
    }
}
