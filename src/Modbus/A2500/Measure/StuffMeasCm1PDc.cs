/*
 * Decodes a module's readings from the same 500-word register image layout used by
 * StuffMeasCm1PAc, using its own window list in MakeWords. MakeStuff reads two-word floats and
 * signed counters at fixed offsets. A flag word decides whether C1 has a value, and the cycle
 * count is clamped. Net energy totals are derived last through _MethodsMeasure.GetEnergy.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasCm1PDc : StuffMeas
    {
        /// <summary>
        /// Upper bound for NumberOfCycle1, matching the 12 values decoded into ISubframeDC1.
        /// </summary>
        const UInt16 MaxOfCycle = 12;

        public UInt16 NumberOfFeeder
        {
            get;
            set;
        }

        public PhaseType PhaseInfo1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IDC)]
        public float IDC1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IRms)]
        public float IRms1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PDC)]
        public float PDC1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PReal)]
        public float PReal1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EDC, Trait.REC)]
        public int EDCRec1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EDC, Trait.DEL)]
        public int EDCDel1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EDC, Trait.SUM)]
        public int EDCSum1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EDC, Trait.NET)]
        public int EDCNet1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EReal, Trait.REC)]
        public int ERealRec1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EReal, Trait.DEL)]
        public int ERealDel1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EReal, Trait.SUM)]
        public int ERealSum1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.EReal, Trait.NET)]
        public int ERealNet1
        {
            get;
            set;
        }

        public float[] ISubframeDC1
        {
            get;
            set;
        }

        public UInt16 NumberOfCycle1
        {
            get;
            set;
        }

        public UInt16 C1Estimation
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Cap)]
        public float? C1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Res)]
        public float R1
        {
            get;
            set;
        }

        public float IRipple1
        {
            get;
            set;
        }

        public EnergyUnit EnergyUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Computed from EDCNet1 by GetEnergy, not read from a register.
        /// </summary>
        public int EDCNetTotal
        {
            get;
            set;
        }

        public int ERealNetTotal
        {
            get;
            set;
        }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 3);
            // Words 3 to 11: phase info at 3, then four two-word floats from 4 to 11.
            yield return new ModbusBlockMeas(3, 9);
            // Words 64 to 104: eight energy counters at 64 to 79, 12 subframe floats at 80 to 103,
            // and the cycle count at 104.
            yield return new ModbusBlockMeas(64, 41);
            // Words 106 to 111: the capacitance flag, the estimation word, then the capacitance
            // and resistance floats.
            yield return new ModbusBlockMeas(106, 6);
            // Words 164 and 165 hold the IRipple1 float.
            yield return new ModbusBlockMeas(164, 2);
            yield return new ModbusBlockMeas(490, 1);
        }

        public static StuffMeasCm1PDc MakeStuff(UInt16[] buffer)
        {
            // Needs the full 500-word image; a null or shorter buffer returns null.
            if (buffer == null || buffer.Length < 500)
                return null;

            var stuff = new StuffMeasCm1PDc();

            stuff.NumberOfFeeder = buffer[0];
            stuff.PhaseInfo1 = (PhaseType)buffer[3];
            stuff.IDC1 = buffer.ToFloat(4);
            stuff.IRms1 = buffer.ToFloat(6);
            stuff.PDC1 = buffer.ToFloat(8);
            stuff.PReal1 = buffer.ToFloat(10);

            stuff.EDCRec1 = buffer.ToInt32(64);
            stuff.EDCDel1 = buffer.ToInt32(66);
            stuff.EDCSum1 = buffer.ToInt32(68);
            stuff.EDCNet1 = buffer.ToInt32(70);
            stuff.ERealRec1 = buffer.ToInt32(72);
            stuff.ERealDel1 = buffer.ToInt32(74);
            stuff.ERealSum1 = buffer.ToInt32(76);
            stuff.ERealNet1 = buffer.ToInt32(78);

            stuff.ISubframeDC1 = buffer.ToFloatArray(80, 12);
            stuff.NumberOfCycle1 = buffer[104];

            stuff.C1Estimation = buffer[107];
            // Only a flag of exactly 1 stores the float from 108. A flag of 0, or any other value
            // such as 2, leaves C1 null.
            stuff.C1 = buffer[106] == 1 ? new float?(buffer.ToFloat(108)) : null;
            stuff.R1 = buffer.ToFloat(110);
            stuff.IRipple1 = buffer.ToFloat(164);
            stuff.EnergyUnit = (EnergyUnit)buffer[490];


            // Clamped after decoding, so a raw 15 becomes 12.
            if (stuff.NumberOfCycle1 > MaxOfCycle)
                stuff.NumberOfCycle1 = MaxOfCycle;

            // Totals are derived from the net counters decoded above, so these lines must stay
            // after those reads.
            stuff.EDCNetTotal = _MethodsMeasure.GetEnergy(stuff.EDCNet1);
            stuff.ERealNetTotal = _MethodsMeasure.GetEnergy(stuff.ERealNet1);

            return stuff;
        }

    }
}
