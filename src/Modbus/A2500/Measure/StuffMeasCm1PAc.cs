/*
 * Decodes a module's readings from a flat 500-word register image into typed properties. MakeWords
 * lists the register windows to fetch. ModbusBlockMeas.MakeBuffer places those windows back at
 * their offsets, and MakeStuff parses the resulting image at fixed word offsets. Every offset
 * MakeStuff reads lies inside one of those windows, so moving a field means changing both methods.
 * Most values span two words; single words are cast to enums, and phasor angles are derived after
 * decoding.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasCm1PAc : StuffMeas
    {
        /// <summary>
        /// Upper bound for NumberOfCycle, matching the 12 values decoded into IRmsCycle and
        /// ZRmsCycle.
        /// </summary>
        const UInt16 MaxOfCycle = 12;

        public UInt16 NumberOfFeeder
        {
            get;
            set;
        }

        public PhaseType PhaseInfo
        {
            get;
            set;
        }

        [MeasDefinition(Domain.I)]
        public float I
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IFund)]
        public float IFund
        {
            get;
            set;
        }

        [MeasDefinition(Domain.P)]
        public float P
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Q)]
        public float Q
        {
            get;
            set;
        }

        [MeasDefinition(Domain.S)]
        public float S
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PF)]
        public float Pf
        {
            get;
            set;
        }

        [MeasDefinition(Domain.DPF)]
        public float DPf
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IThd)]
        public float IThd
        {
            get;
            set;
        }

        [MeasDefinition(Domain.ITdd)]
        public float ITdd
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Crest)]
        public float CrestFactor
        {
            get;
            set;
        }

        [MeasDefinition(Domain.K)]
        public float KFactor
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IDemand)]
        public float IDemand
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PDemand)]
        public float PDemand
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PF, Trait.Status)]
        public PfStatus PfStatus
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IDemand, Trait.Pred)]
        public float IDemandPrediction
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PDemand, Trait.Pred)]
        public float PDemandPrediction
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PE, Trait.REC)]
        public int PERec
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PE, Trait.DEL)]
        public int PEDel
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PE, Trait.SUM)]
        public int PESum
        {
            get;
            set;
        }

        [MeasDefinition(Domain.PE, Trait.NET)]
        public int PENet
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.Q1)]
        public int QE1
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.Q2)]
        public int QE2
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.Q3)]
        public int QE3
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.Q4)]
        public int QE4
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.REC)]
        public int QERec
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.DEL)]
        public int QEDel
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.SUM)]
        public int QESum
        {
            get;
            set;
        }

        [MeasDefinition(Domain.QE, Trait.NET)]
        public int QENet
        {
            get;
            set;
        }

        [MeasDefinition(Domain.SE)]
        public int SE
        {
            get;
            set;
        }

        /// <summary>
        /// The interval counters are read as unsigned two-word values, unlike the signed energy
        /// counters.
        /// </summary>
        public UInt32 PEIntervalRec
        {
            get;
            set;
        }

        public UInt32 PEIntervalDel
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IPhasor, Trait.X)]
        public float IPhasorX
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IPhasor, Trait.Y)]
        public float IPhasorY
        {
            get;
            set;
        }

        public float[] IRmsCycle
        {
            get;
            set;
        }

        public UInt16 NumberOfCycle
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Z)]
        public float Z
        {
            get;
            set;
        }

        [MeasDefinition(Domain.Z, Trait.Fund)]
        public float ZFund
        {
            get;
            set;
        }

        public float ZPeakWave
        {
            get;
            set;
        }

        public float ZPeakCycle
        {
            get;
            set;
        }

        public float ZFundPeakCycle
        {
            get;
            set;
        }

        [MeasDefinition(Domain.ZPhasor, Trait.X)]
        public float ZPhasorX
        {
            get;
            set;
        }

        [MeasDefinition(Domain.ZPhasor, Trait.Y)]
        public float ZPhasorY
        {
            get;
            set;
        }

        public float[] ZRmsCycle
        {
            get;
            set;
        }

        public UInt16 NumberOfCycleZ
        {
            get;
            set;
        }

        public EnergyUnit EnergyUnit
        {
            get;
            set;
        }

        [MeasDefinition(Domain.IFundAngle)]
        public float IAngle
        {
            get;
            set;
        }

        [MeasDefinition(Domain.ZFundAngle)]
        public float ZAngle
        {
            get;
            set;
        }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Words 0 to 2, with the feeder count at word 0.
            yield return new ModbusBlockMeas(0, 3);
            // Words 3 to 26: phase info at 3, eleven two-word floats from 4 to 25, and the
            // power-factor status at 26.
            yield return new ModbusBlockMeas(3, 24);
            // Words 64 to 130: demand floats, energy counters, the current phasor, 12 cycle floats
            // at 106 to 129, and the cycle count at 130.
            yield return new ModbusBlockMeas(64, 67);
            // Words 164 to 201: impedance floats and phasor, then 12 impedance cycle floats at 178
            // to 201.
            yield return new ModbusBlockMeas(164, 38);
            // Word 490 holds the energy unit.
            yield return new ModbusBlockMeas(490, 1);
        }

        public static StuffMeasCm1PAc MakeStuff(UInt16[] buffer)
        {
            // Needs the full 500-word image that MakeBuffer builds; a null or shorter buffer
            // returns null instead of throwing on an index.
            if (buffer == null || buffer.Length < 500)
                return null;

            var stuff = new StuffMeasCm1PAc();

            stuff.NumberOfFeeder = buffer[0];
            stuff.PhaseInfo = (PhaseType)buffer[3];
            // Each float takes two consecutive words from the given index, so these offsets step
            // by 2.
            stuff.I = buffer.ToFloat(4);
            stuff.IFund = buffer.ToFloat(6);
            stuff.P = buffer.ToFloat(8);
            stuff.Q = buffer.ToFloat(10);
            stuff.S = buffer.ToFloat(12);
            stuff.Pf = buffer.ToFloat(14);
            stuff.DPf = buffer.ToFloat(16);
            stuff.IThd = buffer.ToFloat(18);
            stuff.ITdd = buffer.ToFloat(20);
            stuff.CrestFactor = buffer.ToFloat(22);
            stuff.KFactor = buffer.ToFloat(24);
            // Enum casts are not range-checked, so an unknown register value becomes an undefined
            // PfStatus.
            stuff.PfStatus = (PfStatus)buffer[26];

            stuff.IDemand = buffer.ToFloat(64);
            stuff.PDemand = buffer.ToFloat(66);
            stuff.IDemandPrediction = buffer.ToFloat(68);
            stuff.PDemandPrediction = buffer.ToFloat(70);

            // The energy counters are signed 32-bit pairs filling words 72 to 97, with SE at 96
            // and 97.
            stuff.PERec = buffer.ToInt32(72);
            stuff.PEDel = buffer.ToInt32(74);
            stuff.PESum = buffer.ToInt32(76);
            stuff.PENet = buffer.ToInt32(78);

            stuff.QE1 = buffer.ToInt32(80);
            stuff.QE2 = buffer.ToInt32(82);
            stuff.QE3 = buffer.ToInt32(84);
            stuff.QE4 = buffer.ToInt32(86);

            stuff.QERec = buffer.ToInt32(88);
            stuff.QEDel = buffer.ToInt32(90);
            stuff.QESum = buffer.ToInt32(92);
            stuff.QENet = buffer.ToInt32(94);

            stuff.SE = buffer.ToInt32(96);

            stuff.PEIntervalRec = buffer.ToUInt32(98);
            stuff.PEIntervalDel = buffer.ToUInt32(100);

            stuff.IPhasorX = buffer.ToFloat(102);
            stuff.IPhasorY = buffer.ToFloat(104);
            // Twelve floats take 24 words, 106 through 129, which is why the cycle count sits at
            // 130.
            stuff.IRmsCycle = buffer.ToFloatArray(106, 12);
            stuff.NumberOfCycle = buffer[130];

            stuff.Z = buffer.ToFloat(164);
            stuff.ZFund = buffer.ToFloat(166);
            stuff.ZPeakWave = buffer.ToFloat(168);
            stuff.ZPeakCycle = buffer.ToFloat(170);
            stuff.ZFundPeakCycle = buffer.ToFloat(172);
            stuff.ZPhasorX = buffer.ToFloat(174);
            stuff.ZPhasorY = buffer.ToFloat(176);
            stuff.ZRmsCycle = buffer.ToFloatArray(178, 12);

            stuff.EnergyUnit = (EnergyUnit)buffer[490];

            // The clamp runs after decoding, so a raw count of 20 becomes 12 and never exceeds the
            // decoded cycle values.
            if (stuff.NumberOfCycle > MaxOfCycle)
                stuff.NumberOfCycle = MaxOfCycle;

            // The Y component is passed before X, and the impedance angle below uses the same
            // order.
            stuff.IAngle = _MethodsMeasure.GetAngle(stuff.IPhasorY, stuff.IPhasorX);
            stuff.ZAngle = _MethodsMeasure.GetAngle(stuff.ZPhasorY, stuff.ZPhasorX);

            return stuff;
        }

    }
}
