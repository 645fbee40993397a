/*
 * Trend data source: DspRms 0, Waveform 1, ModuleRms 2.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventTrendSelection : ushort
    {
        DspRms = 0x0000,

        Waveform = 0x0001,

        ModuleRms = 0x0002,
    }
}
