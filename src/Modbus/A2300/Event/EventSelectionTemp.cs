/*
 * Same numbering as SelectionTEMPV2, with TSEN_nn equal to n, except that 7 is named TSEN_Peak
 * here.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventSelectionTemp : ushort
    {
        TEMP        = 0,
        TSEN_01     = 1,
        TSEN_02     = 2,
        TSEN_03     = 3,
        TSEN_04     = 4,
        TSEN_05     = 5,
        TSEN_06     = 6,
        TSEN_Peak   = 7,
    }
}
