using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// One poll of the waveform screen: the voltage input's waveform and phasor, and those of the
    /// chosen module (null when none is chosen or it gave none).
    /// </summary>
    public class DataA2300Waveform
    {
        public WaveformData WaveformPT { get; set; }
        public PhasorData PhasorPT { get; set; }
        public WaveformData WaveformCT { get; set; }
        public PhasorData PhasorCT { get; set; }
    }
}
