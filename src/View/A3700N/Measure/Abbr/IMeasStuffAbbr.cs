using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public interface IMeasStuffAbbr
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
    }
}
