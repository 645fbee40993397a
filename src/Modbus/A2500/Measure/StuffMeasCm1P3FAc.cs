using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Decoded CMS 1P3F record: three one-phase AC feeders with the module's temperature and totals.
    /// Its fields are the ones MeasCm1P3FAcWatch names.
    /// Register layout placed by us (no file gives it), as offsets in the module's measured-data
    /// window: 0 ZCT validity, 1-3 phase of feeders 1-3, 4 temperature, 6 average current, 8 total
    /// power, 10 total power factor, 12 total net energy, 14 temperature unit, 15 energy unit; feeder
    /// k (1-3) at 20 + 80 x (k - 1), 72 words: current, fundamental, phasor X/Y, P, Q, S, THD, TDD,
    /// crest and K factor, PF, DPF (floats), PF status and breaker state (one word each), leakage
    /// current, fundamental, peak wave, peak cycle, fundamental peak cycle, phasor X/Y, current and
    /// power demand (floats), then 13 energy counters (int32): received, delivered, sum, net, reactive
    /// quadrants 1-4, reactive received, delivered, sum, net, and apparent.
    /// </summary>
    public class StuffMeasCm1P3FAc : StuffMeas
    {
        public ushort ZctValidity { get; set; }
        public PhaseType PhaseInfo1 { get; set; }
        public PhaseType PhaseInfo2 { get; set; }
        public PhaseType PhaseInfo3 { get; set; }
        public float Temperature { get; set; }
        public float IAverage { get; set; }
        public float PTotal { get; set; }
        public float PfTotal { get; set; }
        public int PENetTotal { get; set; }
        public TempUnit TempUnit { get; set; }
        public EnergyUnit EnergyUnit { get; set; }

        public float I1 { get; set; }
        public float IFund1 { get; set; }
        public float IPhasorX1 { get; set; }
        public float IPhasorY1 { get; set; }
        public float P1 { get; set; }
        public float Q1 { get; set; }
        public float S1 { get; set; }
        public float IThd1 { get; set; }
        public float ITdd1 { get; set; }
        public float CrestFactor1 { get; set; }
        public float KFactor1 { get; set; }
        public float Pf1 { get; set; }
        public float DPf1 { get; set; }
        public PfStatus PfStatus1 { get; set; }
        public MccbState MccbState1 { get; set; }
        public float Z1 { get; set; }
        public float ZFund1 { get; set; }
        public float ZPeakWave1 { get; set; }
        public float ZPeakCycle1 { get; set; }
        public float ZFundPeakCycle1 { get; set; }
        public float ZPhasorX1 { get; set; }
        public float ZPhasorY1 { get; set; }
        public float IDemand1 { get; set; }
        public float PDemand1 { get; set; }
        public int PERec1 { get; set; }
        public int PEDel1 { get; set; }
        public int PESum1 { get; set; }
        public int PENet1 { get; set; }
        public int QE11 { get; set; }
        public int QE21 { get; set; }
        public int QE31 { get; set; }
        public int QE41 { get; set; }
        public int QERec1 { get; set; }
        public int QEDel1 { get; set; }
        public int QESum1 { get; set; }
        public int QENet1 { get; set; }
        public int SE1 { get; set; }
        public float IAngle1 { get; set; }
        public float ZAngle1 { get; set; }

        public float I2 { get; set; }
        public float IFund2 { get; set; }
        public float IPhasorX2 { get; set; }
        public float IPhasorY2 { get; set; }
        public float P2 { get; set; }
        public float Q2 { get; set; }
        public float S2 { get; set; }
        public float IThd2 { get; set; }
        public float ITdd2 { get; set; }
        public float CrestFactor2 { get; set; }
        public float KFactor2 { get; set; }
        public float Pf2 { get; set; }
        public float DPf2 { get; set; }
        public PfStatus PfStatus2 { get; set; }
        public MccbState MccbState2 { get; set; }
        public float Z2 { get; set; }
        public float ZFund2 { get; set; }
        public float ZPeakWave2 { get; set; }
        public float ZPeakCycle2 { get; set; }
        public float ZFundPeakCycle2 { get; set; }
        public float ZPhasorX2 { get; set; }
        public float ZPhasorY2 { get; set; }
        public float IDemand2 { get; set; }
        public float PDemand2 { get; set; }
        public int PERec2 { get; set; }
        public int PEDel2 { get; set; }
        public int PESum2 { get; set; }
        public int PENet2 { get; set; }
        public int QE12 { get; set; }
        public int QE22 { get; set; }
        public int QE32 { get; set; }
        public int QE42 { get; set; }
        public int QERec2 { get; set; }
        public int QEDel2 { get; set; }
        public int QESum2 { get; set; }
        public int QENet2 { get; set; }
        public int SE2 { get; set; }
        public float IAngle2 { get; set; }
        public float ZAngle2 { get; set; }

        public float I3 { get; set; }
        public float IFund3 { get; set; }
        public float IPhasorX3 { get; set; }
        public float IPhasorY3 { get; set; }
        public float P3 { get; set; }
        public float Q3 { get; set; }
        public float S3 { get; set; }
        public float IThd3 { get; set; }
        public float ITdd3 { get; set; }
        public float CrestFactor3 { get; set; }
        public float KFactor3 { get; set; }
        public float Pf3 { get; set; }
        public float DPf3 { get; set; }
        public PfStatus PfStatus3 { get; set; }
        public MccbState MccbState3 { get; set; }
        public float Z3 { get; set; }
        public float ZFund3 { get; set; }
        public float ZPeakWave3 { get; set; }
        public float ZPeakCycle3 { get; set; }
        public float ZFundPeakCycle3 { get; set; }
        public float ZPhasorX3 { get; set; }
        public float ZPhasorY3 { get; set; }
        public float IDemand3 { get; set; }
        public float PDemand3 { get; set; }
        public int PERec3 { get; set; }
        public int PEDel3 { get; set; }
        public int PESum3 { get; set; }
        public int PENet3 { get; set; }
        public int QE13 { get; set; }
        public int QE23 { get; set; }
        public int QE33 { get; set; }
        public int QE43 { get; set; }
        public int QERec3 { get; set; }
        public int QEDel3 { get; set; }
        public int QESum3 { get; set; }
        public int QENet3 { get; set; }
        public int SE3 { get; set; }
        public float IAngle3 { get; set; }
        public float ZAngle3 { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 16);
            yield return new ModbusBlockMeas(20, 72);
            yield return new ModbusBlockMeas(100, 72);
            yield return new ModbusBlockMeas(180, 72);
        }

        /// <summary>
        /// A null buffer, or one shorter than 500 words, returns null.
        /// </summary>
        public static StuffMeasCm1P3FAc MakeStuff(UInt16[] buffer)
        {
            if (buffer == null || buffer.Length < 500)
                return null;

            var stuff = new StuffMeasCm1P3FAc();

            stuff.ZctValidity = buffer[0];
            stuff.PhaseInfo1 = (PhaseType)buffer[1];
            stuff.PhaseInfo2 = (PhaseType)buffer[2];
            stuff.PhaseInfo3 = (PhaseType)buffer[3];
            stuff.Temperature = buffer.ToFloat(4);
            stuff.IAverage = buffer.ToFloat(6);
            stuff.PTotal = buffer.ToFloat(8);
            stuff.PfTotal = buffer.ToFloat(10);
            stuff.PENetTotal = buffer.ToInt32(12);
            stuff.TempUnit = (TempUnit)buffer[14];
            stuff.EnergyUnit = (EnergyUnit)buffer[15];

            stuff.I1 = buffer.ToFloat(20);
            stuff.IFund1 = buffer.ToFloat(22);
            stuff.IPhasorX1 = buffer.ToFloat(24);
            stuff.IPhasorY1 = buffer.ToFloat(26);
            stuff.P1 = buffer.ToFloat(28);
            stuff.Q1 = buffer.ToFloat(30);
            stuff.S1 = buffer.ToFloat(32);
            stuff.IThd1 = buffer.ToFloat(34);
            stuff.ITdd1 = buffer.ToFloat(36);
            stuff.CrestFactor1 = buffer.ToFloat(38);
            stuff.KFactor1 = buffer.ToFloat(40);
            stuff.Pf1 = buffer.ToFloat(42);
            stuff.DPf1 = buffer.ToFloat(44);
            stuff.PfStatus1 = (PfStatus)buffer[46];
            stuff.MccbState1 = (MccbState)buffer[47];
            stuff.Z1 = buffer.ToFloat(48);
            stuff.ZFund1 = buffer.ToFloat(50);
            stuff.ZPeakWave1 = buffer.ToFloat(52);
            stuff.ZPeakCycle1 = buffer.ToFloat(54);
            stuff.ZFundPeakCycle1 = buffer.ToFloat(56);
            stuff.ZPhasorX1 = buffer.ToFloat(58);
            stuff.ZPhasorY1 = buffer.ToFloat(60);
            stuff.IDemand1 = buffer.ToFloat(62);
            stuff.PDemand1 = buffer.ToFloat(64);
            stuff.PERec1 = buffer.ToInt32(66);
            stuff.PEDel1 = buffer.ToInt32(68);
            stuff.PESum1 = buffer.ToInt32(70);
            stuff.PENet1 = buffer.ToInt32(72);
            stuff.QE11 = buffer.ToInt32(74);
            stuff.QE21 = buffer.ToInt32(76);
            stuff.QE31 = buffer.ToInt32(78);
            stuff.QE41 = buffer.ToInt32(80);
            stuff.QERec1 = buffer.ToInt32(82);
            stuff.QEDel1 = buffer.ToInt32(84);
            stuff.QESum1 = buffer.ToInt32(86);
            stuff.QENet1 = buffer.ToInt32(88);
            stuff.SE1 = buffer.ToInt32(90);
            stuff.IAngle1 = _MethodsMeasure.GetAngle(stuff.IPhasorY1, stuff.IPhasorX1);
            stuff.ZAngle1 = _MethodsMeasure.GetAngle(stuff.ZPhasorY1, stuff.ZPhasorX1);

            stuff.I2 = buffer.ToFloat(100);
            stuff.IFund2 = buffer.ToFloat(102);
            stuff.IPhasorX2 = buffer.ToFloat(104);
            stuff.IPhasorY2 = buffer.ToFloat(106);
            stuff.P2 = buffer.ToFloat(108);
            stuff.Q2 = buffer.ToFloat(110);
            stuff.S2 = buffer.ToFloat(112);
            stuff.IThd2 = buffer.ToFloat(114);
            stuff.ITdd2 = buffer.ToFloat(116);
            stuff.CrestFactor2 = buffer.ToFloat(118);
            stuff.KFactor2 = buffer.ToFloat(120);
            stuff.Pf2 = buffer.ToFloat(122);
            stuff.DPf2 = buffer.ToFloat(124);
            stuff.PfStatus2 = (PfStatus)buffer[126];
            stuff.MccbState2 = (MccbState)buffer[127];
            stuff.Z2 = buffer.ToFloat(128);
            stuff.ZFund2 = buffer.ToFloat(130);
            stuff.ZPeakWave2 = buffer.ToFloat(132);
            stuff.ZPeakCycle2 = buffer.ToFloat(134);
            stuff.ZFundPeakCycle2 = buffer.ToFloat(136);
            stuff.ZPhasorX2 = buffer.ToFloat(138);
            stuff.ZPhasorY2 = buffer.ToFloat(140);
            stuff.IDemand2 = buffer.ToFloat(142);
            stuff.PDemand2 = buffer.ToFloat(144);
            stuff.PERec2 = buffer.ToInt32(146);
            stuff.PEDel2 = buffer.ToInt32(148);
            stuff.PESum2 = buffer.ToInt32(150);
            stuff.PENet2 = buffer.ToInt32(152);
            stuff.QE12 = buffer.ToInt32(154);
            stuff.QE22 = buffer.ToInt32(156);
            stuff.QE32 = buffer.ToInt32(158);
            stuff.QE42 = buffer.ToInt32(160);
            stuff.QERec2 = buffer.ToInt32(162);
            stuff.QEDel2 = buffer.ToInt32(164);
            stuff.QESum2 = buffer.ToInt32(166);
            stuff.QENet2 = buffer.ToInt32(168);
            stuff.SE2 = buffer.ToInt32(170);
            stuff.IAngle2 = _MethodsMeasure.GetAngle(stuff.IPhasorY2, stuff.IPhasorX2);
            stuff.ZAngle2 = _MethodsMeasure.GetAngle(stuff.ZPhasorY2, stuff.ZPhasorX2);

            stuff.I3 = buffer.ToFloat(180);
            stuff.IFund3 = buffer.ToFloat(182);
            stuff.IPhasorX3 = buffer.ToFloat(184);
            stuff.IPhasorY3 = buffer.ToFloat(186);
            stuff.P3 = buffer.ToFloat(188);
            stuff.Q3 = buffer.ToFloat(190);
            stuff.S3 = buffer.ToFloat(192);
            stuff.IThd3 = buffer.ToFloat(194);
            stuff.ITdd3 = buffer.ToFloat(196);
            stuff.CrestFactor3 = buffer.ToFloat(198);
            stuff.KFactor3 = buffer.ToFloat(200);
            stuff.Pf3 = buffer.ToFloat(202);
            stuff.DPf3 = buffer.ToFloat(204);
            stuff.PfStatus3 = (PfStatus)buffer[206];
            stuff.MccbState3 = (MccbState)buffer[207];
            stuff.Z3 = buffer.ToFloat(208);
            stuff.ZFund3 = buffer.ToFloat(210);
            stuff.ZPeakWave3 = buffer.ToFloat(212);
            stuff.ZPeakCycle3 = buffer.ToFloat(214);
            stuff.ZFundPeakCycle3 = buffer.ToFloat(216);
            stuff.ZPhasorX3 = buffer.ToFloat(218);
            stuff.ZPhasorY3 = buffer.ToFloat(220);
            stuff.IDemand3 = buffer.ToFloat(222);
            stuff.PDemand3 = buffer.ToFloat(224);
            stuff.PERec3 = buffer.ToInt32(226);
            stuff.PEDel3 = buffer.ToInt32(228);
            stuff.PESum3 = buffer.ToInt32(230);
            stuff.PENet3 = buffer.ToInt32(232);
            stuff.QE13 = buffer.ToInt32(234);
            stuff.QE23 = buffer.ToInt32(236);
            stuff.QE33 = buffer.ToInt32(238);
            stuff.QE43 = buffer.ToInt32(240);
            stuff.QERec3 = buffer.ToInt32(242);
            stuff.QEDel3 = buffer.ToInt32(244);
            stuff.QESum3 = buffer.ToInt32(246);
            stuff.QENet3 = buffer.ToInt32(248);
            stuff.SE3 = buffer.ToInt32(250);
            stuff.IAngle3 = _MethodsMeasure.GetAngle(stuff.IPhasorY3, stuff.IPhasorX3);
            stuff.ZAngle3 = _MethodsMeasure.GetAngle(stuff.ZPhasorY3, stuff.ZPhasorX3);

            return stuff;
        }
    }
}
