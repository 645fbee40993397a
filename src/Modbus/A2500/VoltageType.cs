/*
 * Ushort voltage kinds, AC 0 and DC 1.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum VoltageType : ushort
    {
        AC      = 0,
        DC      = 1,
    }
}
