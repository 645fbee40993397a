/*
 * Ushort selection where each TSEN_nn equals n, TEMP is 0 and TSEN_MaxMin is 7.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum SelectionTEMPV2 : ushort
    {
        TEMP        = 0,
        TSEN_01     = 1,
        TSEN_02     = 2,
        TSEN_03     = 3,
        TSEN_04     = 4,
        TSEN_05     = 5,
        TSEN_06     = 6,
        TSEN_MaxMin = 7,
    }
}
