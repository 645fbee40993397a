/*
 * Two-member output mode set: Latch is 0 and Pulse is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDOModeForTemp : ushort
    {
        Latch,
        Pulse,
    }
}
