/*
 * Ushort wiring codes 0 to 4, numbered differently from the A2500 WiringModeAc.
 */
namespace LanvoNix.Modbus.A2300
{
    public enum WiringMode : ushort
    {
        Wiring_1P2W     = 0,
        Wiring_1P3W     = 1,
        Wiring_3P3O     = 2,
        Wiring_3P4W     = 3,
        Wiring_3P3W     = 4,
    }
}
