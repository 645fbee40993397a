/*
 * Plain data holders: waveform data with its wiring mode and phasor, one harmonic record, and a
 * scale entry pairing two display strings with a numeric value.
 */
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Presentation;


namespace LanvoNix.View.A3700.Wide
{
    public class DataWaveform
    {
        public WiringMode WiringMode { get; set; }
        public WaveformDataCollect WaveformCollection { get; set; }
        public PhasorData Phasor { get; set; }
        public static readonly int SIZE = 12;

        public DataWaveform()
        {
            // The nested objects are created here, so a new instance starts with non-null
            // collection and phasor.
            WaveformCollection = new WaveformDataCollect();
            Phasor = new PhasorData();
        }
    }

    public class DataHarmonics
    {
        public Harmonic Data { get; set; }

        public DataHarmonics()
        {
            Data = new Harmonic();
        }
    }

    public class HarmonicsScale
    {
        public string Display { get; set; }
        public string DisplayAlter { get; set; }
        public double Value { get; set; }
    }
}
