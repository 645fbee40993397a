/*
 * Ushort codes Normal 0 and Reverse 1, with NotSupported at 0xFFFF.
 */
namespace LanvoNix.Modbus.A2300
{
    public enum VoltageReverseDCM : ushort
    {
        Normal          = 0,
        Reverse         = 1,
        NotSupported    = 0xFFFF,
    }
}
