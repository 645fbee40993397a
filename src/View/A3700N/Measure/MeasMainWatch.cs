/*
 * Binds the main A3700N measurement block, typed by StuffMeasMain, to one XObject per measured
 * quantity and attaches a converter to each. The constructor takes a small set of converters from
 * _ConstantsMeas and assigns them group by group. Voltages share one converter, and powers,
 * demands and predictions share another. Energies share a third, and ratios, angles and factors
 * get fixed-digit converters. Current quantities instead use four converters owned by this
 * instance, so SetFormat can switch every current on this watch in one call and leave the voltage,
 * power and energy groups as they are.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    /// <summary>
    /// Each per-phase group is laid out as A, B, C and then an aggregate (Average, Total or
    /// Residual), and the constructor follows the same order. A new member of a group should get
    /// the same converter as its siblings, and a new property only gets a converter if a line is
    /// added to the constructor.
    /// </summary>
    public class MeasMainWatch : Watchable<StuffMeasMain>
    {
        /// <summary>
        /// The constructor assigns ModuleID no converter, so it keeps whatever converter it already
        /// has.
        /// </summary>
        public XObject ModuleID { get; set; }

        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }
        public XObject VLNResidual { get; set; }

        public XObject VLLAB { get; set; }
        public XObject VLLBC { get; set; }
        public XObject VLLCA { get; set; }
        public XObject VLLAverage { get; set; }

        public XObject IA { get; set; }
        public XObject IB { get; set; }
        public XObject IC { get; set; }
        public XObject IAverage { get; set; }
        public XObject IResidual { get; set; }

        public XObject VFundLNA { get; set; }
        public XObject VFundLNB { get; set; }
        public XObject VFundLNC { get; set; }
        public XObject VFundLNAverage { get; set; }
        public XObject VFundLNResidual { get; set; }

        public XObject VFundLLAB { get; set; }
        public XObject VFundLLBC { get; set; }
        public XObject VFundLLCA { get; set; }
        public XObject VFundLLAverage { get; set; }

        public XObject IFundA { get; set; }
        public XObject IFundB { get; set; }
        public XObject IFundC { get; set; }
        public XObject IFundAverage { get; set; }
        public XObject IFundResidual { get; set; }
        /// <summary>
        /// Although it is declared among the fundamental currents, Frequency gets ConvDigit3 and
        /// not ConvIFund, so SetFormat does not affect it.
        /// </summary>
        public XObject Frequency { get; set; }

        public XObject VThdLNA { get; set; }
        public XObject VThdLNB { get; set; }
        public XObject VThdLNC { get; set; }
        public XObject VThdLLAB { get; set; }
        public XObject VThdLLBC { get; set; }
        public XObject VThdLLCA { get; set; }

        public XObject IThdA { get; set; }
        public XObject IThdB { get; set; }
        public XObject IThdC { get; set; }

        public XObject ITddA { get; set; }
        public XObject ITddB { get; set; }
        public XObject ITddC { get; set; }

        public XObject PA { get; set; }
        public XObject PB { get; set; }
        public XObject PC { get; set; }
        public XObject PTotal { get; set; }

        public XObject QA { get; set; }
        public XObject QB { get; set; }
        public XObject QC { get; set; }
        public XObject QTotal { get; set; }

        public XObject SA { get; set; }
        public XObject SB { get; set; }
        public XObject SC { get; set; }
        public XObject STotal { get; set; }

        public XObject PfA { get; set; }
        public XObject PfB { get; set; }
        public XObject PfC { get; set; }
        public XObject PfTotal { get; set; }

        public XObject DPfA { get; set; }
        public XObject DPfB { get; set; }
        public XObject DPfC { get; set; }
        public XObject DPfTotal { get; set; }

        /// <summary>
        /// The voltage and current unbalance values all go through ConvDigit1.
        /// </summary>
        public XObject VLNUnbalance { get; set; }
        public XObject VLLUnbalance { get; set; }
        public XObject VLNUnbalanceU0 { get; set; }
        public XObject VLNUnbalanceU2 { get; set; }

        public XObject VSeqRmsLNPositive { get; set; }
        public XObject VSeqRmsLNNegative { get; set; }
        public XObject VSeqRmsLNZero { get; set; }
        public XObject VSeqRmsLLPositive { get; set; }
        public XObject VSeqRmsLLNegative { get; set; }

        public XObject CrestFactorA { get; set; }
        public XObject CrestFactorB { get; set; }
        public XObject CrestFactorC { get; set; }

        public XObject KFactorA { get; set; }
        public XObject KFactorB { get; set; }
        public XObject KFactorC { get; set; }

        public XObject IUnbalance { get; set; }
        public XObject IUnbalanceU0 { get; set; }
        public XObject IUnbalanceU2 { get; set; }

        public XObject ISeqRmsPositive { get; set; }
        public XObject ISeqRmsNegative { get; set; }
        public XObject ISeqRmsZero { get; set; }

        public XObject Temperature { get; set; }
        /// <summary>
        /// The four PfStatus values use ConvPfStatus, which is separate from ConvPf, the converter
        /// used by PfA to PfTotal and DPfA to DPfTotal.
        /// </summary>
        public XObject PfStatusA { get; set; }
        public XObject PfStatusB { get; set; }
        public XObject PfStatusC { get; set; }
        public XObject PfStatusTotal { get; set; }

        public XObject PERec { get; set; }
        public XObject PEDel { get; set; }
        public XObject PESum { get; set; }
        public XObject PENet { get; set; }
        public XObject QE1 { get; set; }
        public XObject QE2 { get; set; }
        public XObject QE3 { get; set; }
        public XObject QE4 { get; set; }
        public XObject QERec { get; set; }
        public XObject QEDel { get; set; }
        public XObject QESum { get; set; }
        public XObject QENet { get; set; }
        public XObject SE { get; set; }
        public XObject PEIntervalRec { get; set; }
        public XObject PEIntervalDel { get; set; }

        /// <summary>
        /// Voltage phasors are stored as X and Y components for each phase or phase pair, and each
        /// component gets ConvVStd, the same converter as the voltage magnitudes.
        /// </summary>
        public XObject VFundPhasorLNAX { get; set; }
        public XObject VFundPhasorLNAY { get; set; }
        public XObject VFundPhasorLNBX { get; set; }
        public XObject VFundPhasorLNBY { get; set; }
        public XObject VFundPhasorLNCX { get; set; }
        public XObject VFundPhasorLNCY { get; set; }
        public XObject VFundPhasorLLABX { get; set; }
        public XObject VFundPhasorLLABY { get; set; }
        public XObject VFundPhasorLLBCX { get; set; }
        public XObject VFundPhasorLLBCY { get; set; }
        public XObject VFundPhasorLLCAX { get; set; }
        public XObject VFundPhasorLLCAY { get; set; }
        public XObject IAPhasorX { get; set; }
        public XObject IAPhasorY { get; set; }
        public XObject IBPhasorX { get; set; }
        public XObject IBPhasorY { get; set; }
        public XObject ICPhasorX { get; set; }
        public XObject ICPhasorY { get; set; }

        public XObject IDemandA { get; set; }
        public XObject IDemandB { get; set; }
        public XObject IDemandC { get; set; }
        public XObject IDemandAverage { get; set; }

        public XObject PDemandA { get; set; }
        public XObject PDemandB { get; set; }
        public XObject PDemandC { get; set; }
        public XObject PDemandTotal { get; set; }

        public XObject QDemandA { get; set; }
        public XObject QDemandB { get; set; }
        public XObject QDemandC { get; set; }
        public XObject QDemandTotal { get; set; }

        public XObject SDemandA { get; set; }
        public XObject SDemandB { get; set; }
        public XObject SDemandC { get; set; }
        public XObject SDemandTotal { get; set; }

        /// <summary>
        /// Each prediction group reuses the converter of its matching demand group: ConvIDemand for
        /// currents and ConvDStd for P, Q and S. A SetFormat call therefore changes the IDemand and
        /// IDemandPrediction values together.
        /// </summary>
        public XObject IDemandPredictionA { get; set; }
        public XObject IDemandPredictionB { get; set; }
        public XObject IDemandPredictionC { get; set; }
        public XObject IDemandPredictionAverage { get; set; }


        public XObject PDemandPredictionA { get; set; }
        public XObject PDemandPredictionB { get; set; }
        public XObject PDemandPredictionC { get; set; }
        public XObject PDemandPredictionTotal { get; set; }

        public XObject QDemandPredictionA { get; set; }
        public XObject QDemandPredictionB { get; set; }
        public XObject QDemandPredictionC { get; set; }
        public XObject QDemandPredictionTotal { get; set; }

        public XObject SDemandPredictionA { get; set; }
        public XObject SDemandPredictionB { get; set; }
        public XObject SDemandPredictionC { get; set; }
        public XObject SDemandPredictionTotal { get; set; }

        public XObject VFundLNAngleA { get; set; }
        public XObject VFundLNAngleB { get; set; }
        public XObject VFundLNAngleC { get; set; }
        public XObject VFundLLAngleAB { get; set; }
        public XObject VFundLLAngleBC { get; set; }
        public XObject VFundLLAngleCA { get; set; }
        public XObject IAAngle { get; set; }
        public XObject IBAngle { get; set; }
        public XObject ICAngle { get; set; }

        public XObject PTotalForSummary { get; set; }
        public XObject PENetForSummary { get; set; }

        /// <summary>
        /// The current converters are instance fields, not _ConstantsMeas members, so SetFormat on
        /// one watch object changes only the currents bound to that watch. The four instances keep
        /// the RMS, fundamental, sequence and demand groups separate, but SetFormat sets all four
        /// to the same value.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvISeqRms = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();

        /// <summary>
        /// Every property used here must already refer to an object when this body runs, because
        /// the body only sets Converter on them and never creates them. Before this body, C# runs
        /// only the base Watchable construction, so a null property here throws
        /// NullReferenceException.
        /// </summary>
        public MeasMainWatch()
        {
            // Voltage quantities use ConvStdUnitCommon and powers and demands use
            // ConvStdUnitPower, so changing either constant changes every quantity in its group.
            var ConvVStd = _ConstantsMeas.ConvStdUnitCommon;
            var ConvDigit1 = _ConstantsMeas.ConvDigit1;
            var ConvDigit3 = _ConstantsMeas.ConvDigit3;
            var ConvDStd = _ConstantsMeas.ConvStdUnitPower;
            var ConvEnergy3 = _ConstantsMeas.ConvEnergy3;
            var ConvPfStatus = _ConstantsMeas.ConvPfStatus;

            // ConvPf serves both the power factor group and the displacement power factor group.
            var ConvPf = _ConstantsMeas.ConvPf;


            VLNA.Converter = ConvVStd;
            VLNB.Converter = ConvVStd;
            VLNC.Converter = ConvVStd;
            VLNAverage.Converter = ConvVStd;
            VLNResidual.Converter = ConvVStd;

            VLLAB.Converter = ConvVStd;
            VLLBC.Converter = ConvVStd;
            VLLCA.Converter = ConvVStd;
            VLLAverage.Converter = ConvVStd;

            // All five RMS currents share the ConvI instance that SetFormat updates. Giving one of
            // them a different converter would take it out of that switch.
            IA.Converter = ConvI;
            IB.Converter = ConvI;
            IC.Converter = ConvI;
            IAverage.Converter = ConvI;
            IResidual.Converter = ConvI;

            VFundLNA.Converter = ConvVStd;
            VFundLNB.Converter = ConvVStd;
            VFundLNC.Converter = ConvVStd;
            VFundLNAverage.Converter = ConvVStd;
            VFundLNResidual.Converter = ConvVStd;

            VFundLLAB.Converter = ConvVStd;
            VFundLLBC.Converter = ConvVStd;
            VFundLLCA.Converter = ConvVStd;
            VFundLLAverage.Converter = ConvVStd;

            // Frequency, the three crest factors and the three K factors all share ConvDigit3.
            Frequency.Converter = ConvDigit3;

            IFundA.Converter = ConvIFund;
            IFundB.Converter = ConvIFund;
            IFundC.Converter = ConvIFund;
            IFundAverage.Converter = ConvIFund;
            IFundResidual.Converter = ConvIFund;

            // THD, TDD, the unbalance percentages, temperature and the fundamental voltage angles
            // all go through ConvDigit1.
            VThdLNA.Converter = ConvDigit1;
            VThdLNB.Converter = ConvDigit1;
            VThdLNC.Converter = ConvDigit1;
            VThdLLAB.Converter = ConvDigit1;
            VThdLLBC.Converter = ConvDigit1;
            VThdLLCA.Converter = ConvDigit1;

            IThdA.Converter = ConvDigit1;
            IThdB.Converter = ConvDigit1;
            IThdC.Converter = ConvDigit1;

            ITddA.Converter = ConvDigit1;
            ITddB.Converter = ConvDigit1;
            ITddC.Converter = ConvDigit1;

            // P, Q and S, together with their demands and demand predictions, all share ConvDStd,
            // so they change together whenever that converter does.
            PA.Converter = ConvDStd;
            PB.Converter = ConvDStd;
            PC.Converter = ConvDStd;
            PTotal.Converter = ConvDStd;

            QA.Converter = ConvDStd;
            QB.Converter = ConvDStd;
            QC.Converter = ConvDStd;
            QTotal.Converter = ConvDStd;

            SA.Converter = ConvDStd;
            SB.Converter = ConvDStd;
            SC.Converter = ConvDStd;
            STotal.Converter = ConvDStd;

            PfA.Converter = ConvPf;
            PfB.Converter = ConvPf;
            PfC.Converter = ConvPf;
            PfTotal.Converter = ConvPf;

            DPfA.Converter = ConvPf;
            DPfB.Converter = ConvPf;
            DPfC.Converter = ConvPf;
            DPfTotal.Converter = ConvPf;

            VLNUnbalance.Converter = ConvDigit1;
            VLLUnbalance.Converter = ConvDigit1;
            VLNUnbalanceU0.Converter = ConvDigit1;
            VLNUnbalanceU2.Converter = ConvDigit1;

            VSeqRmsLNPositive.Converter = ConvVStd;
            VSeqRmsLNNegative.Converter = ConvVStd;
            VSeqRmsLNZero.Converter = ConvVStd;
            VSeqRmsLLPositive.Converter = ConvVStd;
            VSeqRmsLLNegative.Converter = ConvVStd;

            CrestFactorA.Converter = ConvDigit3;
            CrestFactorB.Converter = ConvDigit3;
            CrestFactorC.Converter = ConvDigit3;

            KFactorA.Converter = ConvDigit3;
            KFactorB.Converter = ConvDigit3;
            KFactorC.Converter = ConvDigit3;

            IUnbalance.Converter = ConvDigit1;
            IUnbalanceU0.Converter = ConvDigit1;
            IUnbalanceU2.Converter = ConvDigit1;

            // The three sequence currents use ConvISeqRms, one of the four converters that
            // SetFormat updates.
            ISeqRmsPositive.Converter = ConvISeqRms;
            ISeqRmsNegative.Converter = ConvISeqRms;
            ISeqRmsZero.Converter = ConvISeqRms;

            Temperature.Converter = ConvDigit1;
            PfStatusA.Converter = ConvPfStatus;
            PfStatusB.Converter = ConvPfStatus;
            PfStatusC.Converter = ConvPfStatus;
            PfStatusTotal.Converter = ConvPfStatus;

            // IDemand and IDemandPrediction share the single ConvIDemand instance.
            IDemandA.Converter = ConvIDemand;
            IDemandB.Converter = ConvIDemand;
            IDemandC.Converter = ConvIDemand;
            IDemandAverage.Converter = ConvIDemand;

            PDemandA.Converter = ConvDStd;
            PDemandB.Converter = ConvDStd;
            PDemandC.Converter = ConvDStd;
            PDemandTotal.Converter = ConvDStd;

            QDemandA.Converter = ConvDStd;
            QDemandB.Converter = ConvDStd;
            QDemandC.Converter = ConvDStd;
            QDemandTotal.Converter = ConvDStd;

            SDemandA.Converter = ConvDStd;
            SDemandB.Converter = ConvDStd;
            SDemandC.Converter = ConvDStd;
            SDemandTotal.Converter = ConvDStd;

            IDemandPredictionA.Converter = ConvIDemand;
            IDemandPredictionB.Converter = ConvIDemand;
            IDemandPredictionC.Converter = ConvIDemand;
            IDemandPredictionAverage.Converter = ConvIDemand;

            PDemandPredictionA.Converter = ConvDStd;
            PDemandPredictionB.Converter = ConvDStd;
            PDemandPredictionC.Converter = ConvDStd;
            PDemandPredictionTotal.Converter = ConvDStd;

            QDemandPredictionA.Converter = ConvDStd;
            QDemandPredictionB.Converter = ConvDStd;
            QDemandPredictionC.Converter = ConvDStd;
            QDemandPredictionTotal.Converter = ConvDStd;

            SDemandPredictionA.Converter = ConvDStd;
            SDemandPredictionB.Converter = ConvDStd;
            SDemandPredictionC.Converter = ConvDStd;
            SDemandPredictionTotal.Converter = ConvDStd;

            // All fifteen energy registers use ConvEnergy3, including the four-quadrant QE1 to QE4
            // and the two interval values.
            PERec.Converter = ConvEnergy3;
            PEDel.Converter = ConvEnergy3;
            PESum.Converter = ConvEnergy3;
            PENet.Converter = ConvEnergy3;
            QE1.Converter = ConvEnergy3;
            QE2.Converter = ConvEnergy3;
            QE3.Converter = ConvEnergy3;
            QE4.Converter = ConvEnergy3;
            QERec.Converter = ConvEnergy3;
            QEDel.Converter = ConvEnergy3;
            QESum.Converter = ConvEnergy3;
            QENet.Converter = ConvEnergy3;
            SE.Converter = ConvEnergy3;
            PEIntervalRec.Converter = ConvEnergy3;
            PEIntervalDel.Converter = ConvEnergy3;

            VFundPhasorLNAX.Converter = ConvVStd;
            VFundPhasorLNAY.Converter = ConvVStd;
            VFundPhasorLNBX.Converter = ConvVStd;
            VFundPhasorLNBY.Converter = ConvVStd;
            VFundPhasorLNCX.Converter = ConvVStd;
            VFundPhasorLNCY.Converter = ConvVStd;
            VFundPhasorLLABX.Converter = ConvVStd;
            VFundPhasorLLABY.Converter = ConvVStd;
            VFundPhasorLLBCX.Converter = ConvVStd;
            VFundPhasorLLBCY.Converter = ConvVStd;
            VFundPhasorLLCAX.Converter = ConvVStd;
            VFundPhasorLLCAY.Converter = ConvVStd;

            // Only the voltage angles are given a converter in this block.
            VFundLNAngleA.Converter = ConvDigit1;
            VFundLNAngleB.Converter = ConvDigit1;
            VFundLNAngleC.Converter = ConvDigit1;
            VFundLLAngleAB.Converter = ConvDigit1;
            VFundLLAngleBC.Converter = ConvDigit1;
            VFundLLAngleCA.Converter = ConvDigit1;
        }

        /// <summary>
        /// Copies useNegative into UseMilli on all four current converters. For example,
        /// SetFormat(true) sets UseMilli true on ConvI, ConvIFund, ConvISeqRms and ConvIDemand.
        /// Because the properties share these instances, that one call reaches 21 properties: IA to
        /// IResidual (5), IFundA to IFundResidual (5), the three ISeqRms values and the eight
        /// IDemand and IDemandPrediction values.
        /// </summary>
        public void SetFormat(bool useNegative)
        {
            // No other converter changes here, so voltages, powers, ratios and energies keep their
            // settings.
            ConvI.UseMilli = useNegative;
            ConvIFund.UseMilli = useNegative;
            ConvISeqRms.UseMilli = useNegative;
            ConvIDemand.UseMilli = useNegative;
        }
    }
}
