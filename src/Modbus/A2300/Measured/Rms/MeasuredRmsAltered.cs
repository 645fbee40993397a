/*
 * Combines several MeasuredRms results into one record. Merge joins their PhaseA, PhaseB and
 * PhaseC arrays end to end in argument order, and stores one valid-point count per input in
 * ListOfValidPoints. The constructor starts every array empty and both event indexes at zero, and
 * Merge does not change those indexes.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    public class MeasuredRmsAltered
    {
        public UInt16[] ListOfValidPoints { get; set; }
        public float[] PhaseA { get; set; }
        public float[] PhaseB { get; set; }
        public float[] PhaseC { get; set; }
        public int IndexEventStart { get; set; }
        public int IndexEventDuration { get; set; }

        public MeasuredRmsAltered()
        {
            this.ListOfValidPoints = new UInt16[] { };
            this.PhaseA = new float[] { };
            this.PhaseB = new float[] { };
            this.PhaseC = new float[] { };
            this.IndexEventStart = 0;
            this.IndexEventDuration = 0;
        }

        /// <summary>
        /// Example: inputs whose PhaseA arrays hold 3 and 2 samples give a PhaseA of 5 samples and
        /// two counts. Calling Merge with no arguments gives empty arrays.
        /// </summary>
        public static MeasuredRmsAltered Merge(params MeasuredRms[] result)
        {
            MeasuredRmsAltered resultMerge = new MeasuredRmsAltered();

            resultMerge.ListOfValidPoints = result
                .Select(f => f.NumuberOfValidPoints)
                .ToArray();

            resultMerge.PhaseA = result
                .SelectMany(f => f.PhaseA)
                .ToArray();

            resultMerge.PhaseB = result
                .SelectMany(f => f.PhaseB)
                .ToArray();

            resultMerge.PhaseC = result
                .SelectMany(f => f.PhaseC)
                .ToArray();

            return resultMerge;
        }
    }
}
