/*
 * Holds a set of XObject slots for one peak record and, in its constructor, binds each slot to a
 * converter taken from _ConstantsMeas. Every measured quantity has a maximum slot, a subset also
 * has a minimum slot, and each of those, apart from the summary pair at the end, has its own
 * timestamp slot. The constructor never assigns the slots themselves; it only sets their
 * Converter, so the slots must already hold objects when its body runs. Converters are chosen by
 * kind of quantity, while every timestamp slot gets the same timespan converter.
 */
using LanvoNix.Modbus.A3500E.Measure.Peak;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A3500E.Measure.Peak
{
    /// <summary>
    /// A watchable view over StuffMeasPeakMain made only of XObject properties plus a constructor
    /// that configures them. To add a reading safely, declare the value property, declare its
    /// _Max_TimeStamp or _Min_TimeStamp partner, and add a line in the constructor giving both a
    /// converter. Otherwise the new slot keeps whatever converter it starts with. The declaration
    /// order runs as follows: all maxima, then all minima, then maximum timestamps in the same
    /// order as the maxima, then minimum timestamps, then the summary pair.
    /// </summary>
    public class MeasMainWatchPeak : Watchable<StuffMeasPeakMain>
    {
        /// <summary>
        /// This is the only declared property that the constructor leaves without a converter
        /// assignment, so it keeps whatever Converter it was created with.
        /// </summary>
        public XObject ModuleID { get; set; }
        /// <summary>
        /// The maximum slots begin here and run through Temperature_Max. Each one has a matching
        /// _Max_TimeStamp slot declared further down under the same base name. The constructor
        /// pairs the two on one line, giving the value its quantity's converter and the timestamp
        /// the timespan converter.
        /// </summary>
        public XObject VLNA_Max { get; set; }
        public XObject VLNB_Max { get; set; }
        public XObject VLNC_Max { get; set; }
        public XObject VLNAverage_Max { get; set; }
        public XObject VLNResidual_Max { get; set; }
        public XObject VLLAB_Max { get; set; }
        public XObject VLLBC_Max { get; set; }
        public XObject VLLCA_Max { get; set; }
        public XObject VLLAverage_Max { get; set; }
        /// <summary>
        /// The current maxima, including the average and residual slots, all receive
        /// conv_std_unit_common, the same converter used for the voltage slots above.
        /// </summary>
        public XObject IA_Max { get; set; }
        public XObject IB_Max { get; set; }
        public XObject IC_Max { get; set; }
        public XObject IAverage_Max { get; set; }
        public XObject IResidual_Max { get; set; }
        /// <summary>
        /// The fundamental voltage and current maxima mirror the plain voltage and current groups
        /// one for one and receive the same conv_std_unit_common converter.
        /// </summary>
        public XObject VFundLNA_Max { get; set; }
        public XObject VFundLNB_Max { get; set; }
        public XObject VFundLNC_Max { get; set; }
        public XObject VFundLNAverage_Max { get; set; }
        public XObject VFundLNResidual_Max { get; set; }
        public XObject VFundLLAB_Max { get; set; }
        public XObject VFundLLBC_Max { get; set; }
        public XObject VFundLLCA_Max { get; set; }
        public XObject VFundLLAverage_Max { get; set; }
        public XObject IFundA_Max { get; set; }
        public XObject IFundB_Max { get; set; }
        public XObject IFundC_Max { get; set; }
        public XObject IFundAverage_Max { get; set; }
        public XObject IFundResidual_Max { get; set; }
        /// <summary>
        /// The per-phase and total P, Q and S maxima form the only slots that receive
        /// conv_std_unit_power. The separate PTotalForSummary pair does not use it.
        /// </summary>
        public XObject PA_Max { get; set; }
        public XObject PB_Max { get; set; }
        public XObject PC_Max { get; set; }
        public XObject PTotal_Max { get; set; }
        public XObject QA_Max { get; set; }
        public XObject QB_Max { get; set; }
        public XObject QC_Max { get; set; }
        public XObject QTotal_Max { get; set; }
        public XObject SA_Max { get; set; }
        public XObject SB_Max { get; set; }
        public XObject SC_Max { get; set; }
        public XObject STotal_Max { get; set; }
        /// <summary>
        /// Pf and PfStatus are kept as separate slots for the same phase. Pf gets
        /// _ConstantsMeas.ConvPf and PfStatus gets conv_pf_status, so the two can be presented
        /// independently.
        /// </summary>
        public XObject PfA_Max { get; set; }
        public XObject PfB_Max { get; set; }
        public XObject PfC_Max { get; set; }
        public XObject PfTotal_Max { get; set; }
        public XObject PfStatusA_Max { get; set; }
        public XObject PfStatusB_Max { get; set; }
        public XObject PfStatusC_Max { get; set; }
        public XObject PfStatusTotal_Max { get; set; }
        public XObject Frequency_Max { get; set; }
        /// <summary>
        /// From here down to Temperature_Max, most quantities exist only as maxima: VThd, IThd,
        /// ITdd, CrestFactor, KFactor, the unbalance slots and the sequence slots. The minimum
        /// section below has no counterpart for any of them.
        /// </summary>
        public XObject VThdLNA_Max { get; set; }
        public XObject VThdLNB_Max { get; set; }
        public XObject VThdLNC_Max { get; set; }
        public XObject VThdLLAB_Max { get; set; }
        public XObject VThdLLBC_Max { get; set; }
        public XObject VThdLLCA_Max { get; set; }
        public XObject IThdA_Max { get; set; }
        public XObject IThdB_Max { get; set; }
        public XObject IThdC_Max { get; set; }
        public XObject ITddA_Max { get; set; }
        public XObject ITddB_Max { get; set; }
        public XObject ITddC_Max { get; set; }
        /// <summary>
        /// CrestFactor and KFactor use conv_digit3, the same converter as Frequency, rather than
        /// conv_digit1 like the harmonic slots beside them.
        /// </summary>
        public XObject CrestFactorA_Max { get; set; }
        public XObject CrestFactorB_Max { get; set; }
        public XObject CrestFactorC_Max { get; set; }
        public XObject KFactorA_Max { get; set; }
        public XObject KFactorB_Max { get; set; }
        public XObject KFactorC_Max { get; set; }
        /// <summary>
        /// The unbalance slots use conv_digit1. The sequence slots that follow use
        /// conv_std_unit_common, matching the voltage and current groups they derive from.
        /// </summary>
        public XObject VLNUnbalance_Max { get; set; }
        public XObject VLLUnbalance_Max { get; set; }
        public XObject VLNUnbalanceU0_Max { get; set; }
        public XObject VLNUnbalanceU2_Max { get; set; }
        public XObject IUnbalance_Max { get; set; }
        public XObject IUnbalanceU0_Max { get; set; }
        public XObject IUnbalanceU2_Max { get; set; }
        public XObject VSeqRmsLNPositive_Max { get; set; }
        public XObject VSeqRmsLNNegative_Max { get; set; }
        public XObject VSeqRmsLNZero_Max { get; set; }
        public XObject VSeqRmsLLPositive_Max { get; set; }
        public XObject VSeqRmsLLNegative_Max { get; set; }
        public XObject ISeqRmsPositive_Max { get; set; }
        public XObject ISeqRmsNegative_Max { get; set; }
        public XObject ISeqRmsZero_Max { get; set; }
        public XObject Temperature_Max { get; set; }
        /// <summary>
        /// The minimum slots cover a subset of the maxima: voltages, currents, their fundamentals,
        /// P/Q/S, Pf, PfStatus, Frequency and Temperature. The constructor assigns each one the
        /// same converter as its _Max counterpart, so changing one side without the other makes the
        /// pair display inconsistently.
        /// </summary>
        public XObject VLNA_Min { get; set; }
        public XObject VLNB_Min { get; set; }
        public XObject VLNC_Min { get; set; }
        public XObject VLNAverage_Min { get; set; }
        public XObject VLNResidual_Min { get; set; }
        public XObject VLLAB_Min { get; set; }
        public XObject VLLBC_Min { get; set; }
        public XObject VLLCA_Min { get; set; }
        public XObject VLLAverage_Min { get; set; }
        public XObject IA_Min { get; set; }
        public XObject IB_Min { get; set; }
        public XObject IC_Min { get; set; }
        public XObject IAverage_Min { get; set; }
        public XObject IResidual_Min { get; set; }
        public XObject VFundLNA_Min { get; set; }
        public XObject VFundLNB_Min { get; set; }
        public XObject VFundLNC_Min { get; set; }
        public XObject VFundLNAverage_Min { get; set; }
        public XObject VFundLNResidual_Min { get; set; }
        public XObject VFundLLAB_Min { get; set; }
        public XObject VFundLLBC_Min { get; set; }
        public XObject VFundLLCA_Min { get; set; }
        public XObject VFundLLAverage_Min { get; set; }
        public XObject IFundA_Min { get; set; }
        public XObject IFundB_Min { get; set; }
        public XObject IFundC_Min { get; set; }
        public XObject IFundAverage_Min { get; set; }
        public XObject IFundResidual_Min { get; set; }
        public XObject PA_Min { get; set; }
        public XObject PB_Min { get; set; }
        public XObject PC_Min { get; set; }
        public XObject PTotal_Min { get; set; }
        public XObject QA_Min { get; set; }
        public XObject QB_Min { get; set; }
        public XObject QC_Min { get; set; }
        public XObject QTotal_Min { get; set; }
        public XObject SA_Min { get; set; }
        public XObject SB_Min { get; set; }
        public XObject SC_Min { get; set; }
        public XObject STotal_Min { get; set; }
        public XObject PfA_Min { get; set; }
        public XObject PfB_Min { get; set; }
        public XObject PfC_Min { get; set; }
        public XObject PfTotal_Min { get; set; }
        public XObject PfStatusA_Min { get; set; }
        public XObject PfStatusB_Min { get; set; }
        public XObject PfStatusC_Min { get; set; }
        public XObject PfStatusTotal_Min { get; set; }
        public XObject Frequency_Min { get; set; }
        public XObject Temperature_Min { get; set; }

        /// <summary>
        /// There is one timestamp slot per maximum, in the same order as the maxima above. Each
        /// receives conv_timespan in the constructor on the same line as its value slot.
        /// </summary>
        public XObject VLNA_Max_TimeStamp { get; set; }
        public XObject VLNB_Max_TimeStamp { get; set; }
        public XObject VLNC_Max_TimeStamp { get; set; }
        public XObject VLNAverage_Max_TimeStamp { get; set; }
        public XObject VLNResidual_Max_TimeStamp { get; set; }
        public XObject VLLAB_Max_TimeStamp { get; set; }
        public XObject VLLBC_Max_TimeStamp { get; set; }
        public XObject VLLCA_Max_TimeStamp { get; set; }
        public XObject VLLAverage_Max_TimeStamp { get; set; }
        public XObject IA_Max_TimeStamp { get; set; }
        public XObject IB_Max_TimeStamp { get; set; }
        public XObject IC_Max_TimeStamp { get; set; }
        public XObject IAverage_Max_TimeStamp { get; set; }
        public XObject IResidual_Max_TimeStamp { get; set; }
        public XObject VFundLNA_Max_TimeStamp { get; set; }
        public XObject VFundLNB_Max_TimeStamp { get; set; }
        public XObject VFundLNC_Max_TimeStamp { get; set; }
        public XObject VFundLNAverage_Max_TimeStamp { get; set; }
        public XObject VFundLNResidual_Max_TimeStamp { get; set; }
        public XObject VFundLLAB_Max_TimeStamp { get; set; }
        public XObject VFundLLBC_Max_TimeStamp { get; set; }
        public XObject VFundLLCA_Max_TimeStamp { get; set; }
        public XObject VFundLLAverage_Max_TimeStamp { get; set; }
        public XObject IFundA_Max_TimeStamp { get; set; }
        public XObject IFundB_Max_TimeStamp { get; set; }
        public XObject IFundC_Max_TimeStamp { get; set; }
        public XObject IFundAverage_Max_TimeStamp { get; set; }
        public XObject IFundResidual_Max_TimeStamp { get; set; }
        public XObject PA_Max_TimeStamp { get; set; }
        public XObject PB_Max_TimeStamp { get; set; }
        public XObject PC_Max_TimeStamp { get; set; }
        public XObject PTotal_Max_TimeStamp { get; set; }
        public XObject QA_Max_TimeStamp { get; set; }
        public XObject QB_Max_TimeStamp { get; set; }
        public XObject QC_Max_TimeStamp { get; set; }
        public XObject QTotal_Max_TimeStamp { get; set; }
        public XObject SA_Max_TimeStamp { get; set; }
        public XObject SB_Max_TimeStamp { get; set; }
        public XObject SC_Max_TimeStamp { get; set; }
        public XObject STotal_Max_TimeStamp { get; set; }
        public XObject PfA_Max_TimeStamp { get; set; }
        public XObject PfB_Max_TimeStamp { get; set; }
        public XObject PfC_Max_TimeStamp { get; set; }
        public XObject PfTotal_Max_TimeStamp { get; set; }
        public XObject PfStatusA_Max_TimeStamp { get; set; }
        public XObject PfStatusB_Max_TimeStamp { get; set; }
        public XObject PfStatusC_Max_TimeStamp { get; set; }
        public XObject PfStatusTotal_Max_TimeStamp { get; set; }
        public XObject Frequency_Max_TimeStamp { get; set; }
        public XObject VThdLNA_Max_TimeStamp { get; set; }
        public XObject VThdLNB_Max_TimeStamp { get; set; }
        public XObject VThdLNC_Max_TimeStamp { get; set; }
        public XObject VThdLLAB_Max_TimeStamp { get; set; }
        public XObject VThdLLBC_Max_TimeStamp { get; set; }
        public XObject VThdLLCA_Max_TimeStamp { get; set; }
        public XObject IThdA_Max_TimeStamp { get; set; }
        public XObject IThdB_Max_TimeStamp { get; set; }
        public XObject IThdC_Max_TimeStamp { get; set; }
        public XObject ITddA_Max_TimeStamp { get; set; }
        public XObject ITddB_Max_TimeStamp { get; set; }
        public XObject ITddC_Max_TimeStamp { get; set; }
        public XObject CrestFactorA_Max_TimeStamp { get; set; }
        public XObject CrestFactorB_Max_TimeStamp { get; set; }
        public XObject CrestFactorC_Max_TimeStamp { get; set; }
        public XObject KFactorA_Max_TimeStamp { get; set; }
        public XObject KFactorB_Max_TimeStamp { get; set; }
        public XObject KFactorC_Max_TimeStamp { get; set; }
        public XObject VLNUnbalance_Max_TimeStamp { get; set; }
        public XObject VLLUnbalance_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU2_Max_TimeStamp { get; set; }
        public XObject IUnbalance_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU2_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNNegative_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNZero_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLNegative_Max_TimeStamp { get; set; }
        public XObject ISeqRmsPositive_Max_TimeStamp { get; set; }
        public XObject ISeqRmsNegative_Max_TimeStamp { get; set; }
        public XObject ISeqRmsZero_Max_TimeStamp { get; set; }
        public XObject Temperature_Max_TimeStamp { get; set; }

        /// <summary>
        /// There is one timestamp slot per minimum, in the same order as the minimum section. Each
        /// also receives conv_timespan on the same line as its value slot.
        /// </summary>
        public XObject VLNA_Min_TimeStamp { get; set; }
        public XObject VLNB_Min_TimeStamp { get; set; }
        public XObject VLNC_Min_TimeStamp { get; set; }
        public XObject VLNAverage_Min_TimeStamp { get; set; }
        public XObject VLNResidual_Min_TimeStamp { get; set; }
        public XObject VLLAB_Min_TimeStamp { get; set; }
        public XObject VLLBC_Min_TimeStamp { get; set; }
        public XObject VLLCA_Min_TimeStamp { get; set; }
        public XObject VLLAverage_Min_TimeStamp { get; set; }
        public XObject IA_Min_TimeStamp { get; set; }
        public XObject IB_Min_TimeStamp { get; set; }
        public XObject IC_Min_TimeStamp { get; set; }
        public XObject IAverage_Min_TimeStamp { get; set; }
        public XObject IResidual_Min_TimeStamp { get; set; }
        public XObject VFundLNA_Min_TimeStamp { get; set; }
        public XObject VFundLNB_Min_TimeStamp { get; set; }
        public XObject VFundLNC_Min_TimeStamp { get; set; }
        public XObject VFundLNAverage_Min_TimeStamp { get; set; }
        public XObject VFundLNResidual_Min_TimeStamp { get; set; }
        public XObject VFundLLAB_Min_TimeStamp { get; set; }
        public XObject VFundLLBC_Min_TimeStamp { get; set; }
        public XObject VFundLLCA_Min_TimeStamp { get; set; }
        public XObject VFundLLAverage_Min_TimeStamp { get; set; }
        public XObject IFundA_Min_TimeStamp { get; set; }
        public XObject IFundB_Min_TimeStamp { get; set; }
        public XObject IFundC_Min_TimeStamp { get; set; }
        public XObject IFundAverage_Min_TimeStamp { get; set; }
        public XObject IFundResidual_Min_TimeStamp { get; set; }
        public XObject PA_Min_TimeStamp { get; set; }
        public XObject PB_Min_TimeStamp { get; set; }
        public XObject PC_Min_TimeStamp { get; set; }
        public XObject PTotal_Min_TimeStamp { get; set; }
        public XObject QA_Min_TimeStamp { get; set; }
        public XObject QB_Min_TimeStamp { get; set; }
        public XObject QC_Min_TimeStamp { get; set; }
        public XObject QTotal_Min_TimeStamp { get; set; }
        public XObject SA_Min_TimeStamp { get; set; }
        public XObject SB_Min_TimeStamp { get; set; }
        public XObject SC_Min_TimeStamp { get; set; }
        public XObject STotal_Min_TimeStamp { get; set; }
        public XObject PfA_Min_TimeStamp { get; set; }
        public XObject PfB_Min_TimeStamp { get; set; }
        public XObject PfC_Min_TimeStamp { get; set; }
        public XObject PfTotal_Min_TimeStamp { get; set; }
        public XObject PfStatusA_Min_TimeStamp { get; set; }
        public XObject PfStatusB_Min_TimeStamp { get; set; }
        public XObject PfStatusC_Min_TimeStamp { get; set; }
        public XObject PfStatusTotal_Min_TimeStamp { get; set; }
        public XObject Frequency_Min_TimeStamp { get; set; }
        public XObject Temperature_Min_TimeStamp { get; set; }

        /// <summary>
        /// This summary pair has no timestamp slots and is configured with conv_digit3, not with
        /// conv_std_unit_power like PTotal_Max and PTotal_Min. As a result, the same quantity can
        /// be presented differently here than in the per-reading slots.
        /// </summary>
        public XObject PTotalForSummary_Max { get; set; }
        public XObject PTotalForSummary_Min { get; set; }

        /// <summary>
        /// A C# base-class constructor runs before this body, and every property here is
        /// dereferenced without being assigned. Each slot must therefore already hold an XObject at
        /// this point, or the first access throws a NullReferenceException. The body only sets
        /// Converter values. Because each statement writes a different property, the order of the
        /// statements does not matter.
        /// </summary>
        public MeasMainWatchPeak()
        {
            // Each shared converter is read from _ConstantsMeas into a local once and then reused
            // for every slot of the same kind. ConvPf is the exception: it is read from
            // _ConstantsMeas directly at each of its eight uses.
            var conv_std_unit_common = _ConstantsMeas.ConvStdUnitCommon;
            var conv_std_unit_power = _ConstantsMeas.ConvStdUnitPower;
            var conv_digit1 = _ConstantsMeas.ConvDigit1;
            var conv_digit3 = _ConstantsMeas.ConvDigit3;
            // conv_timespan is the single converter given to every _Max_TimeStamp and
            // _Min_TimeStamp slot in the class.
            var conv_timespan = _ConstantsMeas.ConvTimespanForPeak;
            var conv_pf_status = _ConstantsMeas.ConvPfStatus;

            // Each line handles a value slot and its timestamp together, which keeps the pairing
            // visible. Dropping the second half of a line would leave that timestamp without the
            // timespan converter.
            VLNA_Max.Converter = conv_std_unit_common; VLNA_Max_TimeStamp.Converter = conv_timespan;
            VLNB_Max.Converter = conv_std_unit_common; VLNB_Max_TimeStamp.Converter = conv_timespan;
            VLNC_Max.Converter = conv_std_unit_common; VLNC_Max_TimeStamp.Converter = conv_timespan;
            VLNAverage_Max.Converter = conv_std_unit_common; VLNAverage_Max_TimeStamp.Converter = conv_timespan;
            VLNResidual_Max.Converter = conv_std_unit_common; VLNResidual_Max_TimeStamp.Converter = conv_timespan;
            // VLNUnbalance sits with the line-to-neutral voltages, but it gets conv_digit1 rather
            // than conv_std_unit_common.
            VLNUnbalance_Max.Converter = conv_digit1; VLNUnbalance_Max_TimeStamp.Converter = conv_timespan;

            VFundLNA_Max.Converter = conv_std_unit_common; VFundLNA_Max_TimeStamp.Converter = conv_timespan;
            VFundLNB_Max.Converter = conv_std_unit_common; VFundLNB_Max_TimeStamp.Converter = conv_timespan;
            VFundLNC_Max.Converter = conv_std_unit_common; VFundLNC_Max_TimeStamp.Converter = conv_timespan;
            VFundLNAverage_Max.Converter = conv_std_unit_common; VFundLNAverage_Max_TimeStamp.Converter = conv_timespan;
            VFundLNResidual_Max.Converter = conv_std_unit_common; VFundLNResidual_Max_TimeStamp.Converter = conv_timespan;

            // The fundamental line-to-line slots have four entries (AB, BC, CA, Average) and no
            // residual. The line-to-neutral groups have five.
            VFundLLAB_Max.Converter = conv_std_unit_common; VFundLLAB_Max_TimeStamp.Converter = conv_timespan;
            VFundLLBC_Max.Converter = conv_std_unit_common; VFundLLBC_Max_TimeStamp.Converter = conv_timespan;
            VFundLLCA_Max.Converter = conv_std_unit_common; VFundLLCA_Max_TimeStamp.Converter = conv_timespan;
            VFundLLAverage_Max.Converter = conv_std_unit_common; VFundLLAverage_Max_TimeStamp.Converter = conv_timespan;

            VLLAB_Max.Converter = conv_std_unit_common; VLLAB_Max_TimeStamp.Converter = conv_timespan;
            VLLBC_Max.Converter = conv_std_unit_common; VLLBC_Max_TimeStamp.Converter = conv_timespan;
            VLLCA_Max.Converter = conv_std_unit_common; VLLCA_Max_TimeStamp.Converter = conv_timespan;
            VLLAverage_Max.Converter = conv_std_unit_common; VLLAverage_Max_TimeStamp.Converter = conv_timespan;
            // VLLUnbalance follows the same pattern as VLNUnbalance: it gets conv_digit1 while the
            // other line-to-line slots get conv_std_unit_common.
            VLLUnbalance_Max.Converter = conv_digit1; VLLUnbalance_Max_TimeStamp.Converter = conv_timespan;

            // All six voltage THD maxima, three line-to-neutral and three line-to-line, use
            // conv_digit1. None of them has a minimum slot to configure.
            VThdLNA_Max.Converter = conv_digit1; VThdLNA_Max_TimeStamp.Converter = conv_timespan;
            VThdLNB_Max.Converter = conv_digit1; VThdLNB_Max_TimeStamp.Converter = conv_timespan;
            VThdLNC_Max.Converter = conv_digit1; VThdLNC_Max_TimeStamp.Converter = conv_timespan;

            VThdLLAB_Max.Converter = conv_digit1; VThdLLAB_Max_TimeStamp.Converter = conv_timespan;
            VThdLLBC_Max.Converter = conv_digit1; VThdLLBC_Max_TimeStamp.Converter = conv_timespan;
            VThdLLCA_Max.Converter = conv_digit1; VThdLLCA_Max_TimeStamp.Converter = conv_timespan;

            // Frequency uses conv_digit3 for both its maximum here and its minimum further down.
            Frequency_Max.Converter = conv_digit3; Frequency_Max_TimeStamp.Converter = conv_timespan;

            // The U0 and U2 unbalance slots for line-to-neutral voltage use conv_digit1, like the
            // plain unbalance slot.
            VLNUnbalanceU0_Max.Converter = conv_digit1; VLNUnbalanceU0_Max_TimeStamp.Converter = conv_timespan;
            VLNUnbalanceU2_Max.Converter = conv_digit1; VLNUnbalanceU2_Max_TimeStamp.Converter = conv_timespan;

            // The line-to-line sequence group has only positive and negative slots. The
            // line-to-neutral group also has a zero slot.
            VSeqRmsLNPositive_Max.Converter = conv_std_unit_common; VSeqRmsLNPositive_Max_TimeStamp.Converter = conv_timespan;
            VSeqRmsLNNegative_Max.Converter = conv_std_unit_common; VSeqRmsLNNegative_Max_TimeStamp.Converter = conv_timespan;
            VSeqRmsLNZero_Max.Converter = conv_std_unit_common; VSeqRmsLNZero_Max_TimeStamp.Converter = conv_timespan;
            VSeqRmsLLPositive_Max.Converter = conv_std_unit_common; VSeqRmsLLPositive_Max_TimeStamp.Converter = conv_timespan;
            VSeqRmsLLNegative_Max.Converter = conv_std_unit_common; VSeqRmsLLNegative_Max_TimeStamp.Converter = conv_timespan;

            // The voltage minima below repeat the converters of the voltage maxima above, group by
            // group. Unbalance and THD are skipped because they have no minimum slots.
            VLNA_Min.Converter = conv_std_unit_common; VLNA_Min_TimeStamp.Converter = conv_timespan;
            VLNB_Min.Converter = conv_std_unit_common; VLNB_Min_TimeStamp.Converter = conv_timespan;
            VLNC_Min.Converter = conv_std_unit_common; VLNC_Min_TimeStamp.Converter = conv_timespan;
            VLNAverage_Min.Converter = conv_std_unit_common; VLNAverage_Min_TimeStamp.Converter = conv_timespan;
            VLNResidual_Min.Converter = conv_std_unit_common; VLNResidual_Min_TimeStamp.Converter = conv_timespan;

            VFundLNA_Min.Converter = conv_std_unit_common; VFundLNA_Min_TimeStamp.Converter = conv_timespan;
            VFundLNB_Min.Converter = conv_std_unit_common; VFundLNB_Min_TimeStamp.Converter = conv_timespan;
            VFundLNC_Min.Converter = conv_std_unit_common; VFundLNC_Min_TimeStamp.Converter = conv_timespan;
            VFundLNAverage_Min.Converter = conv_std_unit_common; VFundLNAverage_Min_TimeStamp.Converter = conv_timespan;
            VFundLNResidual_Min.Converter = conv_std_unit_common; VFundLNResidual_Min_TimeStamp.Converter = conv_timespan;

            VFundLLAB_Min.Converter = conv_std_unit_common; VFundLLAB_Min_TimeStamp.Converter = conv_timespan;
            VFundLLBC_Min.Converter = conv_std_unit_common; VFundLLBC_Min_TimeStamp.Converter = conv_timespan;
            VFundLLCA_Min.Converter = conv_std_unit_common; VFundLLCA_Min_TimeStamp.Converter = conv_timespan;
            VFundLLAverage_Min.Converter = conv_std_unit_common; VFundLLAverage_Min_TimeStamp.Converter = conv_timespan;

            VLLAB_Min.Converter = conv_std_unit_common; VLLAB_Min_TimeStamp.Converter = conv_timespan;
            VLLBC_Min.Converter = conv_std_unit_common; VLLBC_Min_TimeStamp.Converter = conv_timespan;
            VLLCA_Min.Converter = conv_std_unit_common; VLLCA_Min_TimeStamp.Converter = conv_timespan;
            VLLAverage_Min.Converter = conv_std_unit_common; VLLAverage_Min_TimeStamp.Converter = conv_timespan;

            // Frequency_Min matches Frequency_Max with conv_digit3.
            Frequency_Min.Converter = conv_digit3; Frequency_Min_TimeStamp.Converter = conv_timespan;

            // The current maxima start here. Although IA_Max through IResidual_Max were declared
            // next to the voltages, they are configured after all voltage minima. This ordering
            // has no effect because each statement touches a distinct property.
            IA_Max.Converter = conv_std_unit_common; IA_Max_TimeStamp.Converter = conv_timespan;
            IB_Max.Converter = conv_std_unit_common; IB_Max_TimeStamp.Converter = conv_timespan;
            IC_Max.Converter = conv_std_unit_common; IC_Max_TimeStamp.Converter = conv_timespan;
            IAverage_Max.Converter = conv_std_unit_common; IAverage_Max_TimeStamp.Converter = conv_timespan;

            IFundA_Max.Converter = conv_std_unit_common; IFundA_Max_TimeStamp.Converter = conv_timespan;
            IFundB_Max.Converter = conv_std_unit_common; IFundB_Max_TimeStamp.Converter = conv_timespan;
            IFundC_Max.Converter = conv_std_unit_common; IFundC_Max_TimeStamp.Converter = conv_timespan;
            IFundAverage_Max.Converter = conv_std_unit_common; IFundAverage_Max_TimeStamp.Converter = conv_timespan;

            // IResidual and IFundResidual are configured together here instead of inside their own
            // groups. Both still get conv_std_unit_common.
            IResidual_Max.Converter = conv_std_unit_common; IResidual_Max_TimeStamp.Converter = conv_timespan;
            IFundResidual_Max.Converter = conv_std_unit_common; IFundResidual_Max_TimeStamp.Converter = conv_timespan;

            // These twelve power maxima (P, Q and S for A, B, C and Total) are the only maximum
            // slots that receive conv_std_unit_power.
            PA_Max.Converter = conv_std_unit_power; PA_Max_TimeStamp.Converter = conv_timespan;
            PB_Max.Converter = conv_std_unit_power; PB_Max_TimeStamp.Converter = conv_timespan;
            PC_Max.Converter = conv_std_unit_power; PC_Max_TimeStamp.Converter = conv_timespan;
            PTotal_Max.Converter = conv_std_unit_power; PTotal_Max_TimeStamp.Converter = conv_timespan;
            QA_Max.Converter = conv_std_unit_power; QA_Max_TimeStamp.Converter = conv_timespan;
            QB_Max.Converter = conv_std_unit_power; QB_Max_TimeStamp.Converter = conv_timespan;
            QC_Max.Converter = conv_std_unit_power; QC_Max_TimeStamp.Converter = conv_timespan;
            QTotal_Max.Converter = conv_std_unit_power; QTotal_Max_TimeStamp.Converter = conv_timespan;
            SA_Max.Converter = conv_std_unit_power; SA_Max_TimeStamp.Converter = conv_timespan;
            SB_Max.Converter = conv_std_unit_power; SB_Max_TimeStamp.Converter = conv_timespan;
            SC_Max.Converter = conv_std_unit_power; SC_Max_TimeStamp.Converter = conv_timespan;
            STotal_Max.Converter = conv_std_unit_power; STotal_Max_TimeStamp.Converter = conv_timespan;

            // ConvPf is used without a local copy, so each assignment reads _ConstantsMeas.ConvPf
            // again. This applies to all four Pf maxima and all four Pf minima.
            PfA_Max.Converter = _ConstantsMeas.ConvPf; PfA_Max_TimeStamp.Converter = conv_timespan;
            PfB_Max.Converter = _ConstantsMeas.ConvPf; PfB_Max_TimeStamp.Converter = conv_timespan;
            PfC_Max.Converter = _ConstantsMeas.ConvPf; PfC_Max_TimeStamp.Converter = conv_timespan;
            PfTotal_Max.Converter = _ConstantsMeas.ConvPf; PfTotal_Max_TimeStamp.Converter = conv_timespan;

            // PfStatus slots use conv_pf_status, kept apart from the Pf value slots of the same
            // phase.
            PfStatusA_Max.Converter = conv_pf_status; PfStatusA_Max_TimeStamp.Converter = conv_timespan;
            PfStatusB_Max.Converter = conv_pf_status; PfStatusB_Max_TimeStamp.Converter = conv_timespan;
            PfStatusC_Max.Converter = conv_pf_status; PfStatusC_Max_TimeStamp.Converter = conv_timespan;
            PfStatusTotal_Max.Converter = conv_pf_status; PfStatusTotal_Max_TimeStamp.Converter = conv_timespan;

            // The current THD and TDD maxima use conv_digit1, the same converter as the voltage
            // THD maxima.
            IThdA_Max.Converter = conv_digit1; IThdA_Max_TimeStamp.Converter = conv_timespan;
            IThdB_Max.Converter = conv_digit1; IThdB_Max_TimeStamp.Converter = conv_timespan;
            IThdC_Max.Converter = conv_digit1; IThdC_Max_TimeStamp.Converter = conv_timespan;

            ITddA_Max.Converter = conv_digit1; ITddA_Max_TimeStamp.Converter = conv_timespan;
            ITddB_Max.Converter = conv_digit1; ITddB_Max_TimeStamp.Converter = conv_timespan;
            ITddC_Max.Converter = conv_digit1; ITddC_Max_TimeStamp.Converter = conv_timespan;

            // Crest factor and K factor both use conv_digit3 for all three phases.
            CrestFactorA_Max.Converter = conv_digit3; CrestFactorA_Max_TimeStamp.Converter = conv_timespan;
            CrestFactorB_Max.Converter = conv_digit3; CrestFactorB_Max_TimeStamp.Converter = conv_timespan;
            CrestFactorC_Max.Converter = conv_digit3; CrestFactorC_Max_TimeStamp.Converter = conv_timespan;

            KFactorA_Max.Converter = conv_digit3; KFactorA_Max_TimeStamp.Converter = conv_timespan;
            KFactorB_Max.Converter = conv_digit3; KFactorB_Max_TimeStamp.Converter = conv_timespan;
            KFactorC_Max.Converter = conv_digit3; KFactorC_Max_TimeStamp.Converter = conv_timespan;

            // The current unbalance slots, including U0 and U2, use conv_digit1, matching the
            // voltage unbalance slots.
            IUnbalance_Max.Converter = conv_digit1; IUnbalance_Max_TimeStamp.Converter = conv_timespan;
            IUnbalanceU0_Max.Converter = conv_digit1; IUnbalanceU0_Max_TimeStamp.Converter = conv_timespan;
            IUnbalanceU2_Max.Converter = conv_digit1; IUnbalanceU2_Max_TimeStamp.Converter = conv_timespan;

            // The current sequence slots use conv_std_unit_common and include positive, negative
            // and zero components.
            ISeqRmsPositive_Max.Converter = conv_std_unit_common; ISeqRmsPositive_Max_TimeStamp.Converter = conv_timespan;
            ISeqRmsNegative_Max.Converter = conv_std_unit_common; ISeqRmsNegative_Max_TimeStamp.Converter = conv_timespan;
            ISeqRmsZero_Max.Converter = conv_std_unit_common; ISeqRmsZero_Max_TimeStamp.Converter = conv_timespan;

            // Temperature uses conv_digit1 for both its maximum here and its minimum at the end of
            // the minimum block.
            Temperature_Max.Converter = conv_digit1; Temperature_Max_TimeStamp.Converter = conv_timespan;

            // The current minima repeat the converter choices of the current maxima:
            // conv_std_unit_common for the phase, average, fundamental and residual slots.
            IA_Min.Converter = conv_std_unit_common; IA_Min_TimeStamp.Converter = conv_timespan;
            IB_Min.Converter = conv_std_unit_common; IB_Min_TimeStamp.Converter = conv_timespan;
            IC_Min.Converter = conv_std_unit_common; IC_Min_TimeStamp.Converter = conv_timespan;
            IAverage_Min.Converter = conv_std_unit_common; IAverage_Min_TimeStamp.Converter = conv_timespan;

            IFundA_Min.Converter = conv_std_unit_common; IFundA_Min_TimeStamp.Converter = conv_timespan;
            IFundB_Min.Converter = conv_std_unit_common; IFundB_Min_TimeStamp.Converter = conv_timespan;
            IFundC_Min.Converter = conv_std_unit_common; IFundC_Min_TimeStamp.Converter = conv_timespan;
            IFundAverage_Min.Converter = conv_std_unit_common; IFundAverage_Min_TimeStamp.Converter = conv_timespan;

            IResidual_Min.Converter = conv_std_unit_common; IResidual_Min_TimeStamp.Converter = conv_timespan;
            IFundResidual_Min.Converter = conv_std_unit_common; IFundResidual_Min_TimeStamp.Converter = conv_timespan;

            // The twelve power minima use conv_std_unit_power, matching their maxima one for one.
            PA_Min.Converter = conv_std_unit_power; PA_Min_TimeStamp.Converter = conv_timespan;
            PB_Min.Converter = conv_std_unit_power; PB_Min_TimeStamp.Converter = conv_timespan;
            PC_Min.Converter = conv_std_unit_power; PC_Min_TimeStamp.Converter = conv_timespan;
            PTotal_Min.Converter = conv_std_unit_power; PTotal_Min_TimeStamp.Converter = conv_timespan;
            QA_Min.Converter = conv_std_unit_power; QA_Min_TimeStamp.Converter = conv_timespan;
            QB_Min.Converter = conv_std_unit_power; QB_Min_TimeStamp.Converter = conv_timespan;
            QC_Min.Converter = conv_std_unit_power; QC_Min_TimeStamp.Converter = conv_timespan;
            QTotal_Min.Converter = conv_std_unit_power; QTotal_Min_TimeStamp.Converter = conv_timespan;
            SA_Min.Converter = conv_std_unit_power; SA_Min_TimeStamp.Converter = conv_timespan;
            SB_Min.Converter = conv_std_unit_power; SB_Min_TimeStamp.Converter = conv_timespan;
            SC_Min.Converter = conv_std_unit_power; SC_Min_TimeStamp.Converter = conv_timespan;
            STotal_Min.Converter = conv_std_unit_power; STotal_Min_TimeStamp.Converter = conv_timespan;

            // The Pf minima read _ConstantsMeas.ConvPf directly, just as the Pf maxima do.
            PfA_Min.Converter = _ConstantsMeas.ConvPf; PfA_Min_TimeStamp.Converter = conv_timespan;
            PfB_Min.Converter = _ConstantsMeas.ConvPf; PfB_Min_TimeStamp.Converter = conv_timespan;
            PfC_Min.Converter = _ConstantsMeas.ConvPf; PfC_Min_TimeStamp.Converter = conv_timespan;
            PfTotal_Min.Converter = _ConstantsMeas.ConvPf; PfTotal_Min_TimeStamp.Converter = conv_timespan;

            // The PfStatus minima use conv_pf_status, matching the PfStatus maxima.
            PfStatusA_Min.Converter = conv_pf_status; PfStatusA_Min_TimeStamp.Converter = conv_timespan;
            PfStatusB_Min.Converter = conv_pf_status; PfStatusB_Min_TimeStamp.Converter = conv_timespan;
            PfStatusC_Min.Converter = conv_pf_status; PfStatusC_Min_TimeStamp.Converter = conv_timespan;
            PfStatusTotal_Min.Converter = conv_pf_status; PfStatusTotal_Min_TimeStamp.Converter = conv_timespan;

            // Temperature_Min is the last slot with a timestamp partner to be configured here.
            Temperature_Min.Converter = conv_digit1; Temperature_Min_TimeStamp.Converter = conv_timespan;

            // The summary pair is configured last. It has no timestamp slots to pair with and uses
            // conv_digit3 instead of the power converter used for PTotal_Max and PTotal_Min.
            PTotalForSummary_Max.Converter = conv_digit3;
            PTotalForSummary_Min.Converter = conv_digit3;
        }
    }
}
