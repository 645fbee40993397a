/*
 * Holds per-phase harmonic magnitudes and derives total harmonic distortion from them.
 * ItemHarmonics owns three 51-slot arrays that callers fill and then pass through Calculate to set
 * the Thd values. StuffHarmonics pairs module identity, wiring and phase data with the VSingle and
 * ISingle harmonic sets, and its I-side phase fields are nullable.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class ItemHarmonics
    {
        /// <summary>
        /// GetThd ignores slot 0, treats slot 1 as the fundamental, and treats slots 2 to 50 as
        /// higher orders.
        /// </summary>
        public static readonly int Size = 51;

        public float[] HarmonicsA { get; set; }

        public float[] HarmonicsB { get; set; }

        public float[] HarmonicsC { get; set; }

        public float ThdA { get; set; }

        public float ThdB { get; set; }

        public float ThdC { get; set; }

        public ItemHarmonics()
        {
            this.HarmonicsA = new float[ItemHarmonics.Size];
            this.HarmonicsB = new float[ItemHarmonics.Size];
            this.HarmonicsC = new float[ItemHarmonics.Size];
        }

        /// <summary>
        /// Call this after the arrays are filled. The Thd values stay at their old value, or 0,
        /// until then.
        /// </summary>
        public void Calculate()
        {
            this.ThdA = this.GetThd(this.HarmonicsA);
            this.ThdB = this.GetThd(this.HarmonicsB);
            this.ThdC = this.GetThd(this.HarmonicsC);
        }

        private float GetThd(float[] values)
        {
            if (values == null)
                return 0;

            // An array shorter than two gives 0 here, which the next check turns into a THD of 0.
            var fundamental = values.ElementAtOrDefault(1);

            if (Math.Abs(fundamental) < 1e-9)
                return 0;

            // Percent THD is the square root of the summed squares of orders 2 and up, divided by
            // the fundamental. For example, fundamental 100 with 3 and 4 at two orders gives
            // sqrt(25)=5, so 5/100*100 = 5.
            var thd = (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / fundamental * 100;

            return (float)thd;
        }

    }

    public sealed class StuffHarmonics : IStuff
    {
        public UInt16 ModuleID
        {
            get;
            set;
        }

        public ModuleType ModuleType
        {
            get;
            set;
        }

        public VoltageType ModuleVoltage
        {
            get;
            set;
        }

        public string ModuleDescription
        {
            get;
            set;
        } = string.Empty;

        public UInt16 ModuleWiringValue
        {
            get;
            set;
        } = UInt16.MaxValue;

        public MeasVoltageType VMeasuredType
        {
            get;
            set;
        }

        public PhaseType VPhaseA
        {
            get;
            set;
        }

        public PhaseType VPhaseB
        {
            get;
            set;
        }

        public PhaseType VPhaseC
        {
            get;
            set;
        }

        public MeasVoltageType? IMeasuredType
        {
            get;
            set;
        }

        public PhaseType? IPhaseA
        {
            get;
            set;
        }

        public PhaseType? IPhaseB
        {
            get;
            set;
        }

        public PhaseType? IPhaseC
        {
            get;
            set;
        }

        public ItemHarmonics VSingle
        {
            get;
            set;
        }

        public ItemHarmonics ISingle
        {
            get;
            set;
        }

    }
}
