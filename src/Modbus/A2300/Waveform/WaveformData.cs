namespace LanvoNix.Modbus.A2300.Waveform
{
    public class WaveformData
    {
        public float PhaseA_ScaleFactor { get; set; }
        public float PhaseB_ScaleFactor { get; set; }
        public float PhaseC_ScaleFactor { get; set; }
        public short[] PhaseA_Waveform { get; } = new short[SIZE];
        public short[] PhaseB_Waveform { get; } = new short[SIZE];
        public short[] PhaseC_Waveform { get; } = new short[SIZE];
        public static readonly int SIZE = 64;
    }
}
