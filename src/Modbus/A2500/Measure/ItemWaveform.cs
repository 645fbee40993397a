/*
 * Holds one three-phase waveform capture: Size (128) 16-bit samples for each of phases A, B and C,
 * each with its own float scale factor. The constructor allocates all three arrays at that length.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
	public sealed class ItemWaveform
	{
		public short[] WaveformA { get; set; }
		public short[] WaveformB { get; set; }
		public short[] WaveformC { get; set; }
		public float ScaleFactorA { get; set; }
		public float ScaleFactorB { get; set; }
		public float ScaleFactorC { get; set; }

		public static readonly int Size = 128;
		public ItemWaveform() {
			WaveformA = new short[Size];
			WaveformB = new short[Size];
			WaveformC = new short[Size];
		}
	}
}
