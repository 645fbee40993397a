using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Decoded three-phase AC CM record (CM3P, CMZ3P and CMS3P4W in three-phase mode). Its fields
    /// are the ones the 1P2W panel shows (phase A and the module totals).
    /// Register layout placed by us: no file gives it, so each value sits at the offset of the
    /// module's measured-data window that StuffMeasCm1PAc gives for the same value.
    /// </summary>
    public class StuffMeasCm3PAc3Phase : StuffMeas, IMeasWiring
    {
        public float IA { get; set; }
        public float IFundA { get; set; }
        public float PA { get; set; }
        public float QA { get; set; }
        public float SA { get; set; }
        public float PfA { get; set; }
        public float DPfA { get; set; }
        public float IThdA { get; set; }
        public float ITddA { get; set; }
        public float CrestFactorA { get; set; }
        public float KFactorA { get; set; }
        public PfStatus PfStatusA { get; set; }

        public float IDemandA { get; set; }
        public float PDemandA { get; set; }
        public float IDemandPrediction { get; set; }
        public float PDemandPrediction { get; set; }

        public int PERec { get; set; }
        public int PEDel { get; set; }
        public int PESum { get; set; }
        public int PENet { get; set; }
        public int QE1 { get; set; }
        public int QE2 { get; set; }
        public int QE3 { get; set; }
        public int QE4 { get; set; }
        public int SE { get; set; }

        public float IAPhasorX { get; set; }
        public float IAPhasorY { get; set; }
        public float IAAngle { get; set; }

        public float Z { get; set; }
        public float ZFund { get; set; }
        public float ZPeakWave { get; set; }
        public float ZPeakCycle { get; set; }
        public float ZFundPeakCycle { get; set; }
        public float ZPhasorX { get; set; }
        public float ZPhasorY { get; set; }
        public float ZAngle { get; set; }

        public EnergyUnit EnergyUnit { get; set; }

        public ushort ModuleWiringValue { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(4, 23);
            yield return new ModbusBlockMeas(64, 42);
            yield return new ModbusBlockMeas(164, 14);
            yield return new ModbusBlockMeas(490, 1);
        }

        /// <summary>
        /// A null buffer, or one shorter than 500 words, returns null.
        /// </summary>
        public static StuffMeasCm3PAc3Phase MakeStuff(UInt16[] buffer)
        {
            if (buffer == null || buffer.Length < 500)
                return null;

            var stuff = new StuffMeasCm3PAc3Phase();

            stuff.IA = buffer.ToFloat(4);
            stuff.IFundA = buffer.ToFloat(6);
            stuff.PA = buffer.ToFloat(8);
            stuff.QA = buffer.ToFloat(10);
            stuff.SA = buffer.ToFloat(12);
            stuff.PfA = buffer.ToFloat(14);
            stuff.DPfA = buffer.ToFloat(16);
            stuff.IThdA = buffer.ToFloat(18);
            stuff.ITddA = buffer.ToFloat(20);
            stuff.CrestFactorA = buffer.ToFloat(22);
            stuff.KFactorA = buffer.ToFloat(24);
            stuff.PfStatusA = (PfStatus)buffer[26];

            stuff.IDemandA = buffer.ToFloat(64);
            stuff.PDemandA = buffer.ToFloat(66);
            stuff.IDemandPrediction = buffer.ToFloat(68);
            stuff.PDemandPrediction = buffer.ToFloat(70);

            stuff.PERec = buffer.ToInt32(72);
            stuff.PEDel = buffer.ToInt32(74);
            stuff.PESum = buffer.ToInt32(76);
            stuff.PENet = buffer.ToInt32(78);
            stuff.QE1 = buffer.ToInt32(80);
            stuff.QE2 = buffer.ToInt32(82);
            stuff.QE3 = buffer.ToInt32(84);
            stuff.QE4 = buffer.ToInt32(86);
            stuff.SE = buffer.ToInt32(96);

            stuff.IAPhasorX = buffer.ToFloat(102);
            stuff.IAPhasorY = buffer.ToFloat(104);

            stuff.Z = buffer.ToFloat(164);
            stuff.ZFund = buffer.ToFloat(166);
            stuff.ZPeakWave = buffer.ToFloat(168);
            stuff.ZPeakCycle = buffer.ToFloat(170);
            stuff.ZFundPeakCycle = buffer.ToFloat(172);
            stuff.ZPhasorX = buffer.ToFloat(174);
            stuff.ZPhasorY = buffer.ToFloat(176);

            stuff.EnergyUnit = (EnergyUnit)buffer[490];

            stuff.IAAngle = _MethodsMeasure.GetAngle(stuff.IAPhasorY, stuff.IAPhasorX);
            stuff.ZAngle = _MethodsMeasure.GetAngle(stuff.ZPhasorY, stuff.ZPhasorX);

            return stuff;
        }
    }
}
