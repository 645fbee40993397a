namespace LanvoNix.Modbus.A2300.Waveform
{
    public class WaveformDataAltered
    {
        public float[] PhaseA_Waveform { get; } = new float[64];
        public float[] PhaseB_Waveform { get; } = new float[64];
        public float[] PhaseC_Waveform { get; } = new float[64];
    }
}
