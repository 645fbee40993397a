/*
 * AC wiring codes 0 to 2, matching the first three EventWiring values.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum WiringModeAc
    {
        WiringAc3P4W      = 0,
        WiringAc3P3W      = 1,
        WiringAc1P2W      = 2,
    }
}
