using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Waveform
{
    /// <summary>
    /// Per-phase harmonic magnitudes, index 1 being the fundamental. Calculate fills the THD of
    /// each phase from them.
    /// </summary>
    public class HarmonicData
    {
        public float[] PhaseA_Harmonics { get; private set; }
        public float[] PhaseB_Harmonics { get; private set; }
        public float[] PhaseC_Harmonics { get; private set; }

        public float PhaseA_Thd { get; private set; }
        public float PhaseB_Thd { get; private set; }
        public float PhaseC_Thd { get; private set; }

        public HarmonicData(int length)
        {
            PhaseA_Harmonics = new float[length];
            PhaseB_Harmonics = new float[length];
            PhaseC_Harmonics = new float[length];
        }

        /// <summary>
        /// The orders of second follow those of first, phase by phase.
        /// </summary>
        public static HarmonicData Concat(HarmonicData first, HarmonicData second)
        {
            var data = new HarmonicData(0);
            data.PhaseA_Harmonics = first.PhaseA_Harmonics.Concat(second.PhaseA_Harmonics).ToArray();
            data.PhaseB_Harmonics = first.PhaseB_Harmonics.Concat(second.PhaseB_Harmonics).ToArray();
            data.PhaseC_Harmonics = first.PhaseC_Harmonics.Concat(second.PhaseC_Harmonics).ToArray();
            return data;
        }

        public void Calculate()
        {
            PhaseA_Thd = GetThd(PhaseA_Harmonics);
            PhaseB_Thd = GetThd(PhaseB_Harmonics);
            PhaseC_Thd = GetThd(PhaseC_Harmonics);
        }

        /// <summary>
        /// THD in percent: sqrt(sum of squares from index 2) / index 1 * 100; 0 when there is no
        /// fundamental.
        /// </summary>
        private static float GetThd(float[] values)
        {
            if (values == null || Math.Abs(values.ElementAtOrDefault(1)) < 1e-9) return 0f;
            return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values[1] * 100.0f;
        }
    }
}
