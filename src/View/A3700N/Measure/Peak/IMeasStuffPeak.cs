using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public interface IMeasStuffPeak
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
    }
}
