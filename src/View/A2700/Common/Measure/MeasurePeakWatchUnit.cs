using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// Watch model of a unit's peak values.
    /// </summary>
    public class MeasurePeakWatchUnit : Watchable<StuffUnitMeasuredPeak>
    {
    }
}
