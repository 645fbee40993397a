/*
 * Ushort reset target codes where Both (3) equals LED (1) plus DO (2).
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum EventResetTypeTEMPV2 : ushort
    {
        Disable     = 0,
        LED         = 1,
        DO          = 2,
        Both        = 3,
    }
}
