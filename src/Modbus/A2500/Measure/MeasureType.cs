/*
 * Defines the AC, DC and multi-feeder AC measurement modes, plus an internal WiringDc task kind.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public enum MeasureType
    {
        AC=0,
        DC=1,
        AC_MultiFeeder=2,
    }

    internal enum InnerCtorTaskType
    {
        WiringDc=0,
    }
}
