/*
 * Two-state ushort output mode: Latch is 0 and Pulse is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum DigitalOutputModeTEMPV2 : ushort
    {
        Latch       = 0,
        Pulse       = 1,
    }
}
