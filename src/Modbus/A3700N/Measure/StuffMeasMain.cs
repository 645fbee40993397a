using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Live values of the main unit, read from its measurement window (BizMeas: 10001 on).
    /// Registers placed by us, as offsets in the main window (10001 + offset), high word first:
    /// 0-283 the 142 float values in the order declared below (VLNA at 0-1 ... IAAngle at 282-283);
    /// 284-313 the 15 energy counters as int32 (PERec at 284-285 ... PEIntervalDel at 312-313);
    /// 314-317 PfStatus A, B, C, Total (one word each); 318-319 CurrentRatio (float).
    /// EnergyUnit and TemperatureUnit are not in the window: A3700NMeasure sets them from the
    /// locale registers 3022 and 3023.
    /// </summary>
    public class StuffMeasMain : StuffMeas
    {
        public float VLNA { get; set; }
        public float VLNB { get; set; }
        public float VLNC { get; set; }
        public float VLNAverage { get; set; }
        public float VLNResidual { get; set; }
        public float VLLAB { get; set; }
        public float VLLBC { get; set; }
        public float VLLCA { get; set; }
        public float VLLAverage { get; set; }
        public float IA { get; set; }
        public float IB { get; set; }
        public float IC { get; set; }
        public float IAverage { get; set; }
        public float IResidual { get; set; }
        public float VFundLNA { get; set; }
        public float VFundLNB { get; set; }
        public float VFundLNC { get; set; }
        public float VFundLNAverage { get; set; }
        public float VFundLNResidual { get; set; }
        public float VFundLLAB { get; set; }
        public float VFundLLBC { get; set; }
        public float VFundLLCA { get; set; }
        public float VFundLLAverage { get; set; }
        public float IFundA { get; set; }
        public float IFundB { get; set; }
        public float IFundC { get; set; }
        public float IFundAverage { get; set; }
        public float IFundResidual { get; set; }
        public float Frequency { get; set; }
        public float VThdLNA { get; set; }
        public float VThdLNB { get; set; }
        public float VThdLNC { get; set; }
        public float VThdLLAB { get; set; }
        public float VThdLLBC { get; set; }
        public float VThdLLCA { get; set; }
        public float IThdA { get; set; }
        public float IThdB { get; set; }
        public float IThdC { get; set; }
        public float ITddA { get; set; }
        public float ITddB { get; set; }
        public float ITddC { get; set; }
        public float PA { get; set; }
        public float PB { get; set; }
        public float PC { get; set; }
        public float PTotal { get; set; }
        public float QA { get; set; }
        public float QB { get; set; }
        public float QC { get; set; }
        public float QTotal { get; set; }
        public float SA { get; set; }
        public float SB { get; set; }
        public float SC { get; set; }
        public float STotal { get; set; }
        public float PfA { get; set; }
        public float PfB { get; set; }
        public float PfC { get; set; }
        public float PfTotal { get; set; }
        public float DPfA { get; set; }
        public float DPfB { get; set; }
        public float DPfC { get; set; }
        public float DPfTotal { get; set; }
        public float VLNUnbalance { get; set; }
        public float VLLUnbalance { get; set; }
        public float VLNUnbalanceU0 { get; set; }
        public float VLNUnbalanceU2 { get; set; }
        public float VSeqRmsLNPositive { get; set; }
        public float VSeqRmsLNNegative { get; set; }
        public float VSeqRmsLNZero { get; set; }
        public float VSeqRmsLLPositive { get; set; }
        public float VSeqRmsLLNegative { get; set; }
        public float CrestFactorA { get; set; }
        public float CrestFactorB { get; set; }
        public float CrestFactorC { get; set; }
        public float KFactorA { get; set; }
        public float KFactorB { get; set; }
        public float KFactorC { get; set; }
        public float IUnbalance { get; set; }
        public float IUnbalanceU0 { get; set; }
        public float IUnbalanceU2 { get; set; }
        public float ISeqRmsPositive { get; set; }
        public float ISeqRmsNegative { get; set; }
        public float ISeqRmsZero { get; set; }
        public float Temperature { get; set; }
        public float VFundPhasorLNAX { get; set; }
        public float VFundPhasorLNAY { get; set; }
        public float VFundPhasorLNBX { get; set; }
        public float VFundPhasorLNBY { get; set; }
        public float VFundPhasorLNCX { get; set; }
        public float VFundPhasorLNCY { get; set; }
        public float VFundPhasorLLABX { get; set; }
        public float VFundPhasorLLABY { get; set; }
        public float VFundPhasorLLBCX { get; set; }
        public float VFundPhasorLLBCY { get; set; }
        public float VFundPhasorLLCAX { get; set; }
        public float VFundPhasorLLCAY { get; set; }
        public float IAPhasorX { get; set; }
        public float IAPhasorY { get; set; }
        public float IBPhasorX { get; set; }
        public float IBPhasorY { get; set; }
        public float ICPhasorX { get; set; }
        public float ICPhasorY { get; set; }
        public float IDemandA { get; set; }
        public float IDemandB { get; set; }
        public float IDemandC { get; set; }
        public float IDemandAverage { get; set; }
        public float PDemandA { get; set; }
        public float PDemandB { get; set; }
        public float PDemandC { get; set; }
        public float PDemandTotal { get; set; }
        public float QDemandA { get; set; }
        public float QDemandB { get; set; }
        public float QDemandC { get; set; }
        public float QDemandTotal { get; set; }
        public float SDemandA { get; set; }
        public float SDemandB { get; set; }
        public float SDemandC { get; set; }
        public float SDemandTotal { get; set; }
        public float IDemandPredictionA { get; set; }
        public float IDemandPredictionB { get; set; }
        public float IDemandPredictionC { get; set; }
        public float IDemandPredictionAverage { get; set; }
        public float PDemandPredictionA { get; set; }
        public float PDemandPredictionB { get; set; }
        public float PDemandPredictionC { get; set; }
        public float PDemandPredictionTotal { get; set; }
        public float QDemandPredictionA { get; set; }
        public float QDemandPredictionB { get; set; }
        public float QDemandPredictionC { get; set; }
        public float QDemandPredictionTotal { get; set; }
        public float SDemandPredictionA { get; set; }
        public float SDemandPredictionB { get; set; }
        public float SDemandPredictionC { get; set; }
        public float SDemandPredictionTotal { get; set; }
        public float VFundLNAngleA { get; set; }
        public float VFundLNAngleB { get; set; }
        public float VFundLNAngleC { get; set; }
        public float VFundLLAngleAB { get; set; }
        public float VFundLLAngleBC { get; set; }
        public float VFundLLAngleCA { get; set; }
        public float IAAngle { get; set; }
        public float IBAngle { get; set; }
        public float ICAngle { get; set; }
        public int PERec { get; set; }
        public int PEDel { get; set; }
        public int PESum { get; set; }
        public int PENet { get; set; }
        public int QE1 { get; set; }
        public int QE2 { get; set; }
        public int QE3 { get; set; }
        public int QE4 { get; set; }
        public int QERec { get; set; }
        public int QEDel { get; set; }
        public int QESum { get; set; }
        public int QENet { get; set; }
        public int SE { get; set; }
        public int PEIntervalRec { get; set; }
        public int PEIntervalDel { get; set; }
        public PfStatus PfStatusA { get; set; }
        public PfStatus PfStatusB { get; set; }
        public PfStatus PfStatusC { get; set; }
        public PfStatus PfStatusTotal { get; set; }

        public float CurrentRatio { get; set; }
        public EnergyUnit EnergyUnit { get; set; }
        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// The summary board shows the total active power and the net active energy under their
        /// own names.
        /// </summary>
        public float PTotalForSummary => PTotal;
        public int PENetForSummary => PENet;

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 320);
        }

        /// <summary>
        /// Returns null for a null buffer or one under 600 words. EnergyUnit and TemperatureUnit
        /// are not set here.
        /// </summary>
        public static StuffMeasMain MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasMain();
            stuff.VLNA = buffer.ToFloat(0);
            stuff.VLNB = buffer.ToFloat(2);
            stuff.VLNC = buffer.ToFloat(4);
            stuff.VLNAverage = buffer.ToFloat(6);
            stuff.VLNResidual = buffer.ToFloat(8);
            stuff.VLLAB = buffer.ToFloat(10);
            stuff.VLLBC = buffer.ToFloat(12);
            stuff.VLLCA = buffer.ToFloat(14);
            stuff.VLLAverage = buffer.ToFloat(16);
            stuff.IA = buffer.ToFloat(18);
            stuff.IB = buffer.ToFloat(20);
            stuff.IC = buffer.ToFloat(22);
            stuff.IAverage = buffer.ToFloat(24);
            stuff.IResidual = buffer.ToFloat(26);
            stuff.VFundLNA = buffer.ToFloat(28);
            stuff.VFundLNB = buffer.ToFloat(30);
            stuff.VFundLNC = buffer.ToFloat(32);
            stuff.VFundLNAverage = buffer.ToFloat(34);
            stuff.VFundLNResidual = buffer.ToFloat(36);
            stuff.VFundLLAB = buffer.ToFloat(38);
            stuff.VFundLLBC = buffer.ToFloat(40);
            stuff.VFundLLCA = buffer.ToFloat(42);
            stuff.VFundLLAverage = buffer.ToFloat(44);
            stuff.IFundA = buffer.ToFloat(46);
            stuff.IFundB = buffer.ToFloat(48);
            stuff.IFundC = buffer.ToFloat(50);
            stuff.IFundAverage = buffer.ToFloat(52);
            stuff.IFundResidual = buffer.ToFloat(54);
            stuff.Frequency = buffer.ToFloat(56);
            stuff.VThdLNA = buffer.ToFloat(58);
            stuff.VThdLNB = buffer.ToFloat(60);
            stuff.VThdLNC = buffer.ToFloat(62);
            stuff.VThdLLAB = buffer.ToFloat(64);
            stuff.VThdLLBC = buffer.ToFloat(66);
            stuff.VThdLLCA = buffer.ToFloat(68);
            stuff.IThdA = buffer.ToFloat(70);
            stuff.IThdB = buffer.ToFloat(72);
            stuff.IThdC = buffer.ToFloat(74);
            stuff.ITddA = buffer.ToFloat(76);
            stuff.ITddB = buffer.ToFloat(78);
            stuff.ITddC = buffer.ToFloat(80);
            stuff.PA = buffer.ToFloat(82);
            stuff.PB = buffer.ToFloat(84);
            stuff.PC = buffer.ToFloat(86);
            stuff.PTotal = buffer.ToFloat(88);
            stuff.QA = buffer.ToFloat(90);
            stuff.QB = buffer.ToFloat(92);
            stuff.QC = buffer.ToFloat(94);
            stuff.QTotal = buffer.ToFloat(96);
            stuff.SA = buffer.ToFloat(98);
            stuff.SB = buffer.ToFloat(100);
            stuff.SC = buffer.ToFloat(102);
            stuff.STotal = buffer.ToFloat(104);
            stuff.PfA = buffer.ToFloat(106);
            stuff.PfB = buffer.ToFloat(108);
            stuff.PfC = buffer.ToFloat(110);
            stuff.PfTotal = buffer.ToFloat(112);
            stuff.DPfA = buffer.ToFloat(114);
            stuff.DPfB = buffer.ToFloat(116);
            stuff.DPfC = buffer.ToFloat(118);
            stuff.DPfTotal = buffer.ToFloat(120);
            stuff.VLNUnbalance = buffer.ToFloat(122);
            stuff.VLLUnbalance = buffer.ToFloat(124);
            stuff.VLNUnbalanceU0 = buffer.ToFloat(126);
            stuff.VLNUnbalanceU2 = buffer.ToFloat(128);
            stuff.VSeqRmsLNPositive = buffer.ToFloat(130);
            stuff.VSeqRmsLNNegative = buffer.ToFloat(132);
            stuff.VSeqRmsLNZero = buffer.ToFloat(134);
            stuff.VSeqRmsLLPositive = buffer.ToFloat(136);
            stuff.VSeqRmsLLNegative = buffer.ToFloat(138);
            stuff.CrestFactorA = buffer.ToFloat(140);
            stuff.CrestFactorB = buffer.ToFloat(142);
            stuff.CrestFactorC = buffer.ToFloat(144);
            stuff.KFactorA = buffer.ToFloat(146);
            stuff.KFactorB = buffer.ToFloat(148);
            stuff.KFactorC = buffer.ToFloat(150);
            stuff.IUnbalance = buffer.ToFloat(152);
            stuff.IUnbalanceU0 = buffer.ToFloat(154);
            stuff.IUnbalanceU2 = buffer.ToFloat(156);
            stuff.ISeqRmsPositive = buffer.ToFloat(158);
            stuff.ISeqRmsNegative = buffer.ToFloat(160);
            stuff.ISeqRmsZero = buffer.ToFloat(162);
            stuff.Temperature = buffer.ToFloat(164);
            stuff.VFundPhasorLNAX = buffer.ToFloat(166);
            stuff.VFundPhasorLNAY = buffer.ToFloat(168);
            stuff.VFundPhasorLNBX = buffer.ToFloat(170);
            stuff.VFundPhasorLNBY = buffer.ToFloat(172);
            stuff.VFundPhasorLNCX = buffer.ToFloat(174);
            stuff.VFundPhasorLNCY = buffer.ToFloat(176);
            stuff.VFundPhasorLLABX = buffer.ToFloat(178);
            stuff.VFundPhasorLLABY = buffer.ToFloat(180);
            stuff.VFundPhasorLLBCX = buffer.ToFloat(182);
            stuff.VFundPhasorLLBCY = buffer.ToFloat(184);
            stuff.VFundPhasorLLCAX = buffer.ToFloat(186);
            stuff.VFundPhasorLLCAY = buffer.ToFloat(188);
            stuff.IAPhasorX = buffer.ToFloat(190);
            stuff.IAPhasorY = buffer.ToFloat(192);
            stuff.IBPhasorX = buffer.ToFloat(194);
            stuff.IBPhasorY = buffer.ToFloat(196);
            stuff.ICPhasorX = buffer.ToFloat(198);
            stuff.ICPhasorY = buffer.ToFloat(200);
            stuff.IDemandA = buffer.ToFloat(202);
            stuff.IDemandB = buffer.ToFloat(204);
            stuff.IDemandC = buffer.ToFloat(206);
            stuff.IDemandAverage = buffer.ToFloat(208);
            stuff.PDemandA = buffer.ToFloat(210);
            stuff.PDemandB = buffer.ToFloat(212);
            stuff.PDemandC = buffer.ToFloat(214);
            stuff.PDemandTotal = buffer.ToFloat(216);
            stuff.QDemandA = buffer.ToFloat(218);
            stuff.QDemandB = buffer.ToFloat(220);
            stuff.QDemandC = buffer.ToFloat(222);
            stuff.QDemandTotal = buffer.ToFloat(224);
            stuff.SDemandA = buffer.ToFloat(226);
            stuff.SDemandB = buffer.ToFloat(228);
            stuff.SDemandC = buffer.ToFloat(230);
            stuff.SDemandTotal = buffer.ToFloat(232);
            stuff.IDemandPredictionA = buffer.ToFloat(234);
            stuff.IDemandPredictionB = buffer.ToFloat(236);
            stuff.IDemandPredictionC = buffer.ToFloat(238);
            stuff.IDemandPredictionAverage = buffer.ToFloat(240);
            stuff.PDemandPredictionA = buffer.ToFloat(242);
            stuff.PDemandPredictionB = buffer.ToFloat(244);
            stuff.PDemandPredictionC = buffer.ToFloat(246);
            stuff.PDemandPredictionTotal = buffer.ToFloat(248);
            stuff.QDemandPredictionA = buffer.ToFloat(250);
            stuff.QDemandPredictionB = buffer.ToFloat(252);
            stuff.QDemandPredictionC = buffer.ToFloat(254);
            stuff.QDemandPredictionTotal = buffer.ToFloat(256);
            stuff.SDemandPredictionA = buffer.ToFloat(258);
            stuff.SDemandPredictionB = buffer.ToFloat(260);
            stuff.SDemandPredictionC = buffer.ToFloat(262);
            stuff.SDemandPredictionTotal = buffer.ToFloat(264);
            stuff.VFundLNAngleA = buffer.ToFloat(266);
            stuff.VFundLNAngleB = buffer.ToFloat(268);
            stuff.VFundLNAngleC = buffer.ToFloat(270);
            stuff.VFundLLAngleAB = buffer.ToFloat(272);
            stuff.VFundLLAngleBC = buffer.ToFloat(274);
            stuff.VFundLLAngleCA = buffer.ToFloat(276);
            stuff.IAAngle = buffer.ToFloat(278);
            stuff.IBAngle = buffer.ToFloat(280);
            stuff.ICAngle = buffer.ToFloat(282);
            stuff.PERec = buffer.ToInt32(284);
            stuff.PEDel = buffer.ToInt32(286);
            stuff.PESum = buffer.ToInt32(288);
            stuff.PENet = buffer.ToInt32(290);
            stuff.QE1 = buffer.ToInt32(292);
            stuff.QE2 = buffer.ToInt32(294);
            stuff.QE3 = buffer.ToInt32(296);
            stuff.QE4 = buffer.ToInt32(298);
            stuff.QERec = buffer.ToInt32(300);
            stuff.QEDel = buffer.ToInt32(302);
            stuff.QESum = buffer.ToInt32(304);
            stuff.QENet = buffer.ToInt32(306);
            stuff.SE = buffer.ToInt32(308);
            stuff.PEIntervalRec = buffer.ToInt32(310);
            stuff.PEIntervalDel = buffer.ToInt32(312);
            stuff.PfStatusA = (PfStatus)buffer[314];
            stuff.PfStatusB = (PfStatus)buffer[315];
            stuff.PfStatusC = (PfStatus)buffer[316];
            stuff.PfStatusTotal = (PfStatus)buffer[317];
            stuff.CurrentRatio = buffer.ToFloat(318);
            return stuff;
        }
    }
}
