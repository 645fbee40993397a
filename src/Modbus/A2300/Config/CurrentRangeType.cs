/*
 * Ushort codes for the two current ranges: FourToTwenty 0, ZeroToTwenty 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum CurrentRangeType : ushort
    {
        FourToTwenty      = 0,
        ZeroToTwenty      = 1,
    }
}
