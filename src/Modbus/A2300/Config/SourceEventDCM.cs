/*
 * Ushort event source codes, Voltage 0 and Current 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum SourceEventDCM : ushort
    {
        Voltage         = 0,
        Current         = 1,
    }
}
