/*
 * Holds harmonic magnitudes for three voltage and three current phases, each in a 64-slot array,
 * and turns them into THD percentages. CalculateThd runs GetThd on each array and overwrites the
 * six Thd properties; it does not touch Validity.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class Harmonic
    {
        public static readonly int SIZE = 64;

        public bool Validity { get; set; }

        public float VoltageThdA { get; set; }
        public float VoltageThdB { get; set; }
        public float VoltageThdC { get; set; }

        public float CurrentThdA { get; set; }
        public float CurrentThdB { get; set; }
        public float CurrentThdC { get; set; }

        public float[] Voltage_PhaseA_Harmonics { get; set; }
        public float[] Voltage_PhaseB_Harmonics { get; set; }
        public float[] Voltage_PhaseC_Harmonics { get; set; }

        public float[] Current_PhaseA_Harmonics { get; set; }
        public float[] Current_PhaseB_Harmonics { get; set; }
        public float[] Current_PhaseC_Harmonics { get; set; }

        public Harmonic()
        {
            Voltage_PhaseA_Harmonics = new float[SIZE];
            Voltage_PhaseB_Harmonics = new float[SIZE];
            Voltage_PhaseC_Harmonics = new float[SIZE];

            Current_PhaseA_Harmonics = new float[SIZE];
            Current_PhaseB_Harmonics = new float[SIZE];
            Current_PhaseC_Harmonics = new float[SIZE];
        }

        public void CalculateThd()
        {
            VoltageThdA = this.GetThd(this.Voltage_PhaseA_Harmonics);
            VoltageThdB = this.GetThd(this.Voltage_PhaseB_Harmonics);
            VoltageThdC = this.GetThd(this.Voltage_PhaseC_Harmonics);
            CurrentThdA = this.GetThd(this.Current_PhaseA_Harmonics);
            CurrentThdB = this.GetThd(this.Current_PhaseB_Harmonics);
            CurrentThdC = this.GetThd(this.Current_PhaseC_Harmonics);
        }

        /// <summary>
        /// Treats index 1 as the fundamental and indices 2 to 63 as harmonics, ignoring index 0. It
        /// returns 0 instead of dividing by zero when the array is null, has fewer than two
        /// elements, or has a fundamental within 1e-9 of zero.
        /// </summary>
        private float GetThd(float[] values)
        {
            if (values == null) return 0f;
            if (Math.Abs(values.ElementAtOrDefault(1)) < 1e-9)// 1st harmonic == 0
                return 0f;

            // Example: values[1] = 100, values[2] = 3 and values[3] = 4, with the rest 0, gives
            // sqrt(9 + 16) = 5, then 5 / 100 * 100 = 5 percent.
            return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100.0f;
        }
    }
}
