/*
 * Holds a 64-sample snapshot for each of three voltage and three current phases, both as raw short
 * samples and as scaled float values. Callers fill the _Origin arrays and scale factors, then call
 * Calculate, which writes each scaled value into the matching float array. Clone copies all of
 * this, raw and scaled, into a fresh instance, so the copy needs no recalculation and shares no
 * array with the source.
 */
using System;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformData
    {
        /// <summary>
        /// The length of every sample array. Calculate and Clone loop over or copy exactly this
        /// many elements, so any array assigned through a setter must hold at least 64 entries or
        /// those calls throw.
        /// </summary>
        public static readonly int SIZE = 64;

        /// <summary>
        /// Only Clone touches this flag here, copying it as it is.
        /// </summary>
        public bool Validity { get; set; }

        public float Voltage_PhaseA_ScaleFactor { get; set; }
        public float Voltage_PhaseB_ScaleFactor { get; set; }
        public float Voltage_PhaseC_ScaleFactor { get; set; }

        public float Current_PhaseA_ScaleFactor { get; set; }
        public float Current_PhaseB_ScaleFactor { get; set; }
        public float Current_PhaseC_ScaleFactor { get; set; }

        // V
        public short[] Voltage_PhaseA_Waveform_Origin { get; set; }
        public short[] Voltage_PhaseB_Waveform_Origin { get; set; }
        public short[] Voltage_PhaseC_Waveform_Origin { get; set; }

        // A
        public short[] Current_PhaseA_Waveform_Origin { get; set; }
        public short[] Current_PhaseB_Waveform_Origin { get; set; }
        public short[] Current_PhaseC_Waveform_Origin { get; set; }

        // V
        public float[] Voltage_PhaseA_Waveform { get; set; }
        public float[] Voltage_PhaseB_Waveform { get; set; }
        public float[] Voltage_PhaseC_Waveform { get; set; }

        // A
        public float[] Current_PhaseA_Waveform { get; set; }
        public float[] Current_PhaseB_Waveform { get; set; }
        public float[] Current_PhaseC_Waveform { get; set; }

        public WaveformData()
        {
            Voltage_PhaseA_Waveform_Origin = new short[SIZE];
            Voltage_PhaseB_Waveform_Origin = new short[SIZE];
            Voltage_PhaseC_Waveform_Origin = new short[SIZE];

            Current_PhaseA_Waveform_Origin = new short[SIZE];
            Current_PhaseB_Waveform_Origin = new short[SIZE];
            Current_PhaseC_Waveform_Origin = new short[SIZE];

            Voltage_PhaseA_Waveform = new float[SIZE];
            Voltage_PhaseB_Waveform = new float[SIZE];
            Voltage_PhaseC_Waveform = new float[SIZE];

            Current_PhaseA_Waveform = new float[SIZE];
            Current_PhaseB_Waveform = new float[SIZE];
            Current_PhaseC_Waveform = new float[SIZE];
        }

        /// <summary>
        /// Starts from a new instance, whose constructor supplies fresh 64-element arrays, then
        /// copies values into them with Array.Copy. A null source array makes Array.Copy throw
        /// ArgumentNullException.
        /// </summary>
        public WaveformData Clone()
        {
            var data = new WaveformData();

            data.Validity = this.Validity;
            data.Voltage_PhaseA_ScaleFactor = this.Voltage_PhaseA_ScaleFactor;
            data.Voltage_PhaseB_ScaleFactor = this.Voltage_PhaseB_ScaleFactor;
            data.Voltage_PhaseC_ScaleFactor = this.Voltage_PhaseC_ScaleFactor;

            data.Current_PhaseA_ScaleFactor = this.Current_PhaseA_ScaleFactor;
            data.Current_PhaseB_ScaleFactor = this.Current_PhaseB_ScaleFactor;
            data.Current_PhaseC_ScaleFactor = this.Current_PhaseC_ScaleFactor;

            Array.Copy(this.Voltage_PhaseA_Waveform_Origin, data.Voltage_PhaseA_Waveform_Origin, SIZE);
            Array.Copy(this.Voltage_PhaseB_Waveform_Origin, data.Voltage_PhaseB_Waveform_Origin, SIZE);
            Array.Copy(this.Voltage_PhaseC_Waveform_Origin, data.Voltage_PhaseC_Waveform_Origin, SIZE);

            Array.Copy(this.Current_PhaseA_Waveform_Origin, data.Current_PhaseA_Waveform_Origin, SIZE);
            Array.Copy(this.Current_PhaseB_Waveform_Origin, data.Current_PhaseB_Waveform_Origin, SIZE);
            Array.Copy(this.Current_PhaseC_Waveform_Origin, data.Current_PhaseC_Waveform_Origin, SIZE);

            Array.Copy(this.Voltage_PhaseA_Waveform, data.Voltage_PhaseA_Waveform, SIZE);
            Array.Copy(this.Voltage_PhaseB_Waveform, data.Voltage_PhaseB_Waveform, SIZE);
            Array.Copy(this.Voltage_PhaseC_Waveform, data.Voltage_PhaseC_Waveform, SIZE);

            Array.Copy(this.Current_PhaseA_Waveform, data.Current_PhaseA_Waveform, SIZE);
            Array.Copy(this.Current_PhaseB_Waveform, data.Current_PhaseB_Waveform, SIZE);
            Array.Copy(this.Current_PhaseC_Waveform, data.Current_PhaseC_Waveform, SIZE);

            return data;
        }

        /// <summary>
        /// Reads only the _Origin arrays and scale factors and overwrites all six float arrays, so
        /// it must run after both are filled. A scale factor left at 0 gives all-zero output for
        /// that phase.
        /// </summary>
        public void Calculate()
        {
            for (int i = 0; i < SIZE; i++)
            {
                // Example: a raw sample of 1200 with a scale factor of 0.05 gives 60 in the float
                // array; short times float is computed in float.
                Voltage_PhaseA_Waveform[i] = Voltage_PhaseA_Waveform_Origin[i] * Voltage_PhaseA_ScaleFactor;
                Voltage_PhaseB_Waveform[i] = Voltage_PhaseB_Waveform_Origin[i] * Voltage_PhaseB_ScaleFactor;
                Voltage_PhaseC_Waveform[i] = Voltage_PhaseC_Waveform_Origin[i] * Voltage_PhaseC_ScaleFactor;

                Current_PhaseA_Waveform[i] = Current_PhaseA_Waveform_Origin[i] * Current_PhaseA_ScaleFactor;
                Current_PhaseB_Waveform[i] = Current_PhaseB_Waveform_Origin[i] * Current_PhaseB_ScaleFactor;
                Current_PhaseC_Waveform[i] = Current_PhaseC_Waveform_Origin[i] * Current_PhaseC_ScaleFactor;
            }
        }
    }
}
