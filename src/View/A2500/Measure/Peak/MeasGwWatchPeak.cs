/*
 * A watchable view of StuffMeasGwPeak that holds three settable XObject properties for module ID,
 * type and voltage.
 */
namespace LanvoNix.View.A2500.Measure.Peak
{
    public class MeasGwWatchPeak : Watchable<Modbus.A2500.Measure.Peak.StuffMeasGwPeak>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleVoltage { get; set; }

        public MeasGwWatchPeak()
        {
        }
    }
}
