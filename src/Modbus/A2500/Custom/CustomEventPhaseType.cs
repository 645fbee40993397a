/*
 * Phase codes A 0, B 1, C 2, and All 3 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomEventPhaseType
    {
        A,
        B,
        C,
        All,
    }
}
