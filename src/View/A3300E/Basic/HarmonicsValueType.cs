/*
 * Selects how harmonics are shown: as magnitude, as a percentage of the fundamental, or as a
 * percentage of RMS.
 */
namespace LanvoNix.View.A3300E.Basic
{
    public enum HarmonicsValueType
    {
        Magnitude = 0,
        PercentFund = 1,
        PercentRms = 2
    }
}
