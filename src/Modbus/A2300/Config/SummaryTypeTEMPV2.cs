/*
 * Ushort summary codes, HighestTsen 0 and AllTsen 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum SummaryTypeTEMPV2 : ushort
    {
        HighestTsen     = 0,
        AllTsen         = 1
    }
}
