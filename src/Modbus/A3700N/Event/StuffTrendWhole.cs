using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// RMS trend and waveform of one event, as read by BizEventRmsWave.
    /// </summary>
    public class StuffTrendWhole
    {
        public ushort FetchedIndex { get; set; }
        public bool RmsValidity { get; set; }
        public bool WaveValidity { get; set; }
        public StuffTrendRms Rms { get; set; }
        public StuffTrendWave Waveform { get; set; }
    }

    /// <summary>
    /// Three blocks each for voltage and current: before, during and after the event.
    /// </summary>
    public class StuffTrendRms
    {
        public List<ItemTrendRms> VoltageRms { get; set; }
        public List<ItemTrendRms> CurrentRms { get; set; }
    }

    public class ItemTrendRms
    {
        public const int Size = 20;

        public bool Validity { get; set; }
        public EventWiring Wiring { get; set; }
        /// <summary> Number of samples in use, 0 to Size. </summary>
        public int ValidCount { get; set; }
        public float[] PhaseA { get; set; } = new float[Size];
        public float[] PhaseB { get; set; } = new float[Size];
        public float[] PhaseC { get; set; } = new float[Size];
    }

    /// <summary>
    /// Waveform frames of one cycle each, for voltage (VList) and current (IList).
    /// </summary>
    public class StuffTrendWave
    {
        public List<ItemTrendWave> VList { get; set; }
        public List<ItemTrendWave> IList { get; set; }
    }

    public class ItemTrendWave
    {
        public const int Size = 128;

        public bool Validity { get; set; }
        /// <summary> The frame lies within the event. </summary>
        public bool OnFrame { get; set; }
        public float ScaleFactorA { get; set; }
        public float ScaleFactorB { get; set; }
        public float ScaleFactorC { get; set; }
        public short[] PhaseA { get; set; } = new short[Size];
        public short[] PhaseB { get; set; } = new short[Size];
        public short[] PhaseC { get; set; } = new short[Size];

        public int Length => PhaseA.Length;
    }
}
