/*
 * Connects the peak subview's display controls to the watched measurement readings.
 * InitializeBindings takes each Max or Min reading and its timestamp from the _watch field.
 * Through BizBinding.AddBindings, it registers a binding from that value to a numbered text slot
 * on one ul-prefixed control. A control holds up to four readings, with the value in TextN and the
 * time it was recorded in TextUnderN for the same N. Voltage groups are registered for Max and
 * then for Min, followed by current, power, power-factor and temperature, again Max before Min.
 * Once every binding exists, four AlterBindingSummary calls receive the view's voltage, frequency,
 * current and power flags.
 */
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Measure.Peak;

namespace LanvoNix.View.A3500E.Measure.Peak
{
    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Takes no arguments and returns nothing, because all inputs come from fields. _watch is
        /// dereferenced on every AddBindings line, so it must be assigned before this method runs,
        /// or the first call throws NullReferenceException. Each call names its target slot with a
        /// lambda, so Text1 to Text4 and TextUnder1 to TextUnder4 must exist on the lambda's
        /// parameter type, or the file does not compile. One rule holds throughout: a reading and
        /// its _TimeStamp twin go to the same control and the same index. For example, VLLAB_Max
        /// and VLLAB_Max_TimeStamp both go to ulVLL_Max, as Text1 and TextUnder1.
        /// </summary>
        private void InitializeBindings()
        {
            // Summary2 VLL
            BizBinding.AddBindings(_watch.VLLAB_Max, f => f.Text1, ulVLL_Max);
            // The timestamp sits under the value it dates, so slot 1 of ulVLL_Max shows the AB
            // peak above and the moment it was captured below. Changing the index on only one of
            // the pair would place a time under the wrong phase.
            BizBinding.AddBindings(_watch.VLLAB_Max_TimeStamp, f => f.TextUnder1, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLBC_Max, f => f.Text2, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLBC_Max_TimeStamp, f => f.TextUnder2, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLCA_Max, f => f.Text3, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLCA_Max_TimeStamp, f => f.TextUnder3, ulVLL_Max);
            // Slot 4 holds the average reading, so ulVLL_Max uses all four slots: AB in 1, BC in
            // 2, CA in 3 and the average in 4. The fundamental and line-to-neutral groups below
            // use the same layout.
            BizBinding.AddBindings(_watch.VLLAverage_Max, f => f.Text4, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVLL_Max);

            // Summary2 VThdLL
            BizBinding.AddBindings(_watch.VThdLLAB_Max, f => f.Text1, ulVThdLL_Max);
            // Line-to-line THD has no average entry, so ulVThdLL_Max is bound only in slots 1 to
            // 3. Nothing in this method sets Text4 or TextUnder4 on that control.
            BizBinding.AddBindings(_watch.VThdLLAB_Max_TimeStamp, f => f.TextUnder1, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLBC_Max, f => f.Text2, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLBC_Max_TimeStamp, f => f.TextUnder2, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLCA_Max, f => f.Text3, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLCA_Max_TimeStamp, f => f.TextUnder3, ulVThdLL_Max);

            // Summary2 VSeqRmsLL
            BizBinding.AddBindings(_watch.VSeqRmsLLPositive_Max, f => f.Text1, ulVSeqRmsLL_Max);
            // Sequence components map positive to slot 1 and negative to slot 2. This line-to-line
            // control gets no zero-sequence entry, unlike ulVSeqRmsLN_Max further down, which also
            // binds slot 3.
            BizBinding.AddBindings(_watch.VSeqRmsLLPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLL_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLLNegative_Max, f => f.Text2, ulVSeqRmsLL_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLLNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLL_Max);

            // Summary2 Misc
            BizBinding.AddBindings(_watch.VLLUnbalance_Max, f => f.Text1, ulVLLUnbalance_Max);
            // Line-to-line unbalance is a single reading, so ulVLLUnbalance_Max is bound in slot 1
            // only.
            BizBinding.AddBindings(_watch.VLLUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLLUnbalance_Max);
            // Text1 appears again here, but on a different control. ulVFundLL_Max is a separate
            // target from ulVLLUnbalance_Max, so this binding does not replace the unbalance value
            // registered just above.
            BizBinding.AddBindings(_watch.VFundLLAB_Max, f => f.Text1, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLAB_Max_TimeStamp, f => f.TextUnder1, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLBC_Max, f => f.Text2, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLBC_Max_TimeStamp, f => f.TextUnder2, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLCA_Max, f => f.Text3, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLCA_Max_TimeStamp, f => f.TextUnder3, ulVFundLL_Max);
            // The fundamental line-to-line average fills slot 4 of ulVFundLL_Max, which matches
            // the four-slot layout of ulVLL_Max.
            BizBinding.AddBindings(_watch.VFundLLAverage_Max, f => f.Text4, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLL_Max);

            // Summary2 VLN
            BizBinding.AddBindings(_watch.VLNA_Max, f => f.Text1, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNA_Max_TimeStamp, f => f.TextUnder1, ulVLN_Max);
            // Line-to-neutral readings are named per phase (A, B, C) rather than per phase pair.
            // The slot layout still matches ulVLL_Max, with the average in slot 4.
            BizBinding.AddBindings(_watch.VLNB_Max, f => f.Text2, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNB_Max_TimeStamp, f => f.TextUnder2, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNC_Max, f => f.Text3, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNC_Max_TimeStamp, f => f.TextUnder3, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNAverage_Max, f => f.Text4, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVLN_Max);

            // Summary2 VThdLN
            BizBinding.AddBindings(_watch.VThdLNA_Max, f => f.Text1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLNThd_Max);
            // Line-to-neutral THD, like line-to-line THD, binds only three per-phase slots, with
            // no average.
            BizBinding.AddBindings(_watch.VThdLNB_Max, f => f.Text2, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNC_Max, f => f.Text3, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLNThd_Max);

            // Summary2 VSeqRmsLN
            BizBinding.AddBindings(_watch.VSeqRmsLNPositive_Max, f => f.Text1, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLN_Max);
            // Line-to-neutral sequence uses three slots: positive in 1, negative in 2, and the
            // zero-sequence value added in slot 3 below.
            BizBinding.AddBindings(_watch.VSeqRmsLNNegative_Max, f => f.Text2, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNZero_Max, f => f.Text3, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNZero_Max_TimeStamp, f => f.TextUnder3, ulVSeqRmsLN_Max);

            // Summary2 Misc
            BizBinding.AddBindings(_watch.VLNUnbalance_Max, f => f.Text1, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLNUnbalance_Max);
            // Line-to-neutral unbalance spreads across three slots of one control. The plain value
            // goes in 1, the U0 figure in 2 and the U2 figure in 3. ulIUnbalance_Max repeats this
            // layout for current.
            BizBinding.AddBindings(_watch.VLNUnbalanceU0_Max, f => f.Text2, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU0_Max_TimeStamp, f => f.TextUnder2, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU2_Max, f => f.Text3, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU2_Max_TimeStamp, f => f.TextUnder3, ulVLNUnbalance_Max);
            // A new control starts here, so the indices begin again at 1. Four fundamental
            // line-to-neutral readings fill ulVFundLN_Max, with the average in slot 4.
            BizBinding.AddBindings(_watch.VFundLNA_Max, f => f.Text1, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNB_Max, f => f.Text2, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNC_Max, f => f.Text3, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNAverage_Max, f => f.Text4, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLN_Max);
            // Frequency is a single reading, bound only to slot 1 of ulFreq_Max. Its Min
            // counterpart below does the same on ulFreq_Min.
            BizBinding.AddBindings(_watch.Frequency_Max, f => f.Text1, ulFreq_Max);
            BizBinding.AddBindings(_watch.Frequency_Max_TimeStamp, f => f.TextUnder1, ulFreq_Max);
            // Residual keeps the RMS residual in slot 1 and the fundamental residual in slot 2 of
            // one control. ulIResidual_Max mirrors this for current.
            BizBinding.AddBindings(_watch.VLNResidual_Max, f => f.Text1, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VLNResidual_Max_TimeStamp, f => f.TextUnder1, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VFundLNResidual_Max, f => f.Text2, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VFundLNResidual_Max_TimeStamp, f => f.TextUnder2, ulVLNResidual_Max);

            // Min
            BizBinding.AddBindings(_watch.VLLAB_Min, f => f.Text1, ulVLL_Min);
            // Every Min binding uses the exact slot layout of its Max twin, on a separate _Min
            // control. For example, ulVLL_Min slot 2 carries VLLBC_Min, just as ulVLL_Max slot 2
            // carries VLLBC_Max. In the voltage section, only the magnitude, fundamental,
            // frequency and residual groups are bound for Min. THD, sequence and unbalance are
            // bound for Max only.
            BizBinding.AddBindings(_watch.VLLAB_Min_TimeStamp, f => f.TextUnder1, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLBC_Min, f => f.Text2, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLBC_Min_TimeStamp, f => f.TextUnder2, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLCA_Min, f => f.Text3, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLCA_Min_TimeStamp, f => f.TextUnder3, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLAverage_Min, f => f.Text4, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAB_Min, f => f.Text1, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAB_Min_TimeStamp, f => f.TextUnder1, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLBC_Min, f => f.Text2, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLBC_Min_TimeStamp, f => f.TextUnder2, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLCA_Min, f => f.Text3, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLCA_Min_TimeStamp, f => f.TextUnder3, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAverage_Min, f => f.Text4, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLL_Min);
            // Line-to-neutral Min fills ulVLN_Min as A, B, C and then the average in slot 4,
            // matching ulVLN_Max.
            BizBinding.AddBindings(_watch.VLNA_Min, f => f.Text1, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNA_Min_TimeStamp, f => f.TextUnder1, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNB_Min, f => f.Text2, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNB_Min_TimeStamp, f => f.TextUnder2, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNC_Min, f => f.Text3, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNC_Min_TimeStamp, f => f.TextUnder3, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNAverage_Min, f => f.Text4, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVLN_Min);
            BizBinding.AddBindings(_watch.VFundLNA_Min, f => f.Text1, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNA_Min_TimeStamp, f => f.TextUnder1, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNB_Min, f => f.Text2, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNB_Min_TimeStamp, f => f.TextUnder2, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNC_Min, f => f.Text3, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNC_Min_TimeStamp, f => f.TextUnder3, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNAverage_Min, f => f.Text4, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLN_Min);
            // Frequency Min again uses only slot 1, on ulFreq_Min.
            BizBinding.AddBindings(_watch.Frequency_Min, f => f.Text1, ulFreq_Min);
            BizBinding.AddBindings(_watch.Frequency_Min_TimeStamp, f => f.TextUnder1, ulFreq_Min);
            // The residual Min pair matches the Max pair: RMS in slot 1 and fundamental in slot 2
            // of ulVLNResidual_Min.
            BizBinding.AddBindings(_watch.VLNResidual_Min, f => f.Text1, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VLNResidual_Min_TimeStamp, f => f.TextUnder1, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VFundLNResidual_Min, f => f.Text2, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VFundLNResidual_Min_TimeStamp, f => f.TextUnder2, ulVLNResidual_Min);

            // Summary2 I
            BizBinding.AddBindings(_watch.IA_Max, f => f.Text1, ulI_Max);
            // Current follows the voltage layout: phases A, B and C in slots 1 to 3 and the
            // average in slot 4 of ulI_Max.
            BizBinding.AddBindings(_watch.IA_Max_TimeStamp, f => f.TextUnder1, ulI_Max);
            BizBinding.AddBindings(_watch.IB_Max, f => f.Text2, ulI_Max);
            BizBinding.AddBindings(_watch.IB_Max_TimeStamp, f => f.TextUnder2, ulI_Max);
            BizBinding.AddBindings(_watch.IC_Max, f => f.Text3, ulI_Max);
            BizBinding.AddBindings(_watch.IC_Max_TimeStamp, f => f.TextUnder3, ulI_Max);
            BizBinding.AddBindings(_watch.IAverage_Max, f => f.Text4, ulI_Max);
            BizBinding.AddBindings(_watch.IAverage_Max_TimeStamp, f => f.TextUnder4, ulI_Max);

            // Summary2 IFund
            BizBinding.AddBindings(_watch.IFundA_Max, f => f.Text1, ulIFund_Max);
            // Fundamental current uses its own control, ulIFund_Max, with the same four-slot
            // layout as ulI_Max.
            BizBinding.AddBindings(_watch.IFundA_Max_TimeStamp, f => f.TextUnder1, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundB_Max, f => f.Text2, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundB_Max_TimeStamp, f => f.TextUnder2, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundC_Max, f => f.Text3, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundC_Max_TimeStamp, f => f.TextUnder3, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundAverage_Max, f => f.Text4, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundAverage_Max_TimeStamp, f => f.TextUnder4, ulIFund_Max);

            // Summary2 IThd, ITdd
            BizBinding.AddBindings(_watch.IThdA_Max, f => f.Text1, ulIThd_Max);
            // THD and TDD for current each take three per-phase slots on separate controls, with
            // no fourth entry.
            BizBinding.AddBindings(_watch.IThdA_Max_TimeStamp, f => f.TextUnder1, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdB_Max, f => f.Text2, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdB_Max_TimeStamp, f => f.TextUnder2, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdC_Max, f => f.Text3, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdC_Max_TimeStamp, f => f.TextUnder3, ulIThd_Max);
            // Text1 starts over because ulITdd_Max is a different control from ulIThd_Max, so the
            // THD bindings above stay in place.
            BizBinding.AddBindings(_watch.ITddA_Max, f => f.Text1, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddA_Max_TimeStamp, f => f.TextUnder1, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddB_Max, f => f.Text2, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddB_Max_TimeStamp, f => f.TextUnder2, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddC_Max, f => f.Text3, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddC_Max_TimeStamp, f => f.TextUnder3, ulITdd_Max);

            // Summary2 Crest Factor, K-Factor
            BizBinding.AddBindings(_watch.CrestFactorA_Max, f => f.Text1, ulCrest_Max);
            // Crest factor and K-factor likewise use only slots 1 to 3, one control each. K-factor
            // starts again at Text1 because ulK_Max is a separate target.
            BizBinding.AddBindings(_watch.CrestFactorA_Max_TimeStamp, f => f.TextUnder1, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorB_Max, f => f.Text2, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorB_Max_TimeStamp, f => f.TextUnder2, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorC_Max, f => f.Text3, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorC_Max_TimeStamp, f => f.TextUnder3, ulCrest_Max);
            BizBinding.AddBindings(_watch.KFactorA_Max, f => f.Text1, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorA_Max_TimeStamp, f => f.TextUnder1, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorB_Max, f => f.Text2, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorB_Max_TimeStamp, f => f.TextUnder2, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorC_Max, f => f.Text3, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorC_Max_TimeStamp, f => f.TextUnder3, ulK_Max);

            // Summary2 Misc
            BizBinding.AddBindings(_watch.IUnbalance_Max, f => f.Text1, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalance_Max_TimeStamp, f => f.TextUnder1, ulIUnbalance_Max);
            // Current unbalance uses the same three-slot layout as voltage unbalance: plain value,
            // U0, U2.
            BizBinding.AddBindings(_watch.IUnbalanceU0_Max, f => f.Text2, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU0_Max_TimeStamp, f => f.TextUnder2, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU2_Max, f => f.Text3, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU2_Max_TimeStamp, f => f.TextUnder3, ulIUnbalance_Max);
            // Current residual places the RMS residual in slot 1 and the fundamental residual in
            // slot 2 of ulIResidual_Max.
            BizBinding.AddBindings(_watch.IResidual_Max, f => f.Text1, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IResidual_Max_TimeStamp, f => f.TextUnder1, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IFundResidual_Max, f => f.Text2, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IFundResidual_Max_TimeStamp, f => f.TextUnder2, ulIResidual_Max);
            // Power groups P, Q and S use slot 4 for the total rather than an average. For
            // example, PTotal_Max sits in Text4 of ulP_Max, after PA, PB and PC in slots 1 to 3.
            BizBinding.AddBindings(_watch.PA_Max, f => f.Text1, ulP_Max);
            BizBinding.AddBindings(_watch.PA_Max_TimeStamp, f => f.TextUnder1, ulP_Max);
            BizBinding.AddBindings(_watch.PB_Max, f => f.Text2, ulP_Max);
            BizBinding.AddBindings(_watch.PB_Max_TimeStamp, f => f.TextUnder2, ulP_Max);
            BizBinding.AddBindings(_watch.PC_Max, f => f.Text3, ulP_Max);
            BizBinding.AddBindings(_watch.PC_Max_TimeStamp, f => f.TextUnder3, ulP_Max);
            BizBinding.AddBindings(_watch.PTotal_Max, f => f.Text4, ulP_Max);
            BizBinding.AddBindings(_watch.PTotal_Max_TimeStamp, f => f.TextUnder4, ulP_Max);
            BizBinding.AddBindings(_watch.QA_Max, f => f.Text1, ulQ_Max);
            BizBinding.AddBindings(_watch.QA_Max_TimeStamp, f => f.TextUnder1, ulQ_Max);
            BizBinding.AddBindings(_watch.QB_Max, f => f.Text2, ulQ_Max);
            BizBinding.AddBindings(_watch.QB_Max_TimeStamp, f => f.TextUnder2, ulQ_Max);
            BizBinding.AddBindings(_watch.QC_Max, f => f.Text3, ulQ_Max);
            BizBinding.AddBindings(_watch.QC_Max_TimeStamp, f => f.TextUnder3, ulQ_Max);
            BizBinding.AddBindings(_watch.QTotal_Max, f => f.Text4, ulQ_Max);
            BizBinding.AddBindings(_watch.QTotal_Max_TimeStamp, f => f.TextUnder4, ulQ_Max);
            BizBinding.AddBindings(_watch.SA_Max, f => f.Text1, ulS_Max);
            BizBinding.AddBindings(_watch.SA_Max_TimeStamp, f => f.TextUnder1, ulS_Max);
            BizBinding.AddBindings(_watch.SB_Max, f => f.Text2, ulS_Max);
            BizBinding.AddBindings(_watch.SB_Max_TimeStamp, f => f.TextUnder2, ulS_Max);
            BizBinding.AddBindings(_watch.SC_Max, f => f.Text3, ulS_Max);
            BizBinding.AddBindings(_watch.SC_Max_TimeStamp, f => f.TextUnder3, ulS_Max);
            BizBinding.AddBindings(_watch.STotal_Max, f => f.Text4, ulS_Max);
            BizBinding.AddBindings(_watch.STotal_Max_TimeStamp, f => f.TextUnder4, ulS_Max);
            // Power-factor status and power-factor value go to two distinct controls,
            // ulPfStatus_Max and ulPf_Max. Both use the same A, B, C, total layout, so their slots
            // line up one for one.
            BizBinding.AddBindings(_watch.PfStatusA_Max, f => f.Text1, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusA_Max_TimeStamp, f => f.TextUnder1, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusB_Max, f => f.Text2, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusB_Max_TimeStamp, f => f.TextUnder2, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusC_Max, f => f.Text3, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusC_Max_TimeStamp, f => f.TextUnder3, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusTotal_Max, f => f.Text4, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusTotal_Max_TimeStamp, f => f.TextUnder4, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfA_Max, f => f.Text1, ulPf_Max);
            BizBinding.AddBindings(_watch.PfA_Max_TimeStamp, f => f.TextUnder1, ulPf_Max);
            BizBinding.AddBindings(_watch.PfB_Max, f => f.Text2, ulPf_Max);
            BizBinding.AddBindings(_watch.PfB_Max_TimeStamp, f => f.TextUnder2, ulPf_Max);
            BizBinding.AddBindings(_watch.PfC_Max, f => f.Text3, ulPf_Max);
            BizBinding.AddBindings(_watch.PfC_Max_TimeStamp, f => f.TextUnder3, ulPf_Max);
            BizBinding.AddBindings(_watch.PfTotal_Max, f => f.Text4, ulPf_Max);
            BizBinding.AddBindings(_watch.PfTotal_Max_TimeStamp, f => f.TextUnder4, ulPf_Max);
            // Current sequence binds three slots, positive, negative and zero, to ulISeqRms_Max.
            BizBinding.AddBindings(_watch.ISeqRmsPositive_Max, f => f.Text1, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsPositive_Max_TimeStamp, f => f.TextUnder1, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsNegative_Max, f => f.Text2, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsNegative_Max_TimeStamp, f => f.TextUnder2, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsZero_Max, f => f.Text3, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsZero_Max_TimeStamp, f => f.TextUnder3, ulISeqRms_Max);
            // Temperature is a single reading, bound to slot 1 of ulTemp_Max.
            BizBinding.AddBindings(_watch.Temperature_Max, f => f.Text1, ulTemp_Max);
            BizBinding.AddBindings(_watch.Temperature_Max_TimeStamp, f => f.TextUnder1, ulTemp_Max);
            // From here to the end of the bindings, every target is a _Min control. Current-side
            // Min covers magnitude, fundamental, residual, P, Q, S, power-factor status, power
            // factor and temperature. THD, TDD, crest factor, K-factor, unbalance and sequence are
            // bound for Max only.
            BizBinding.AddBindings(_watch.IA_Min, f => f.Text1, ulI_Min);
            BizBinding.AddBindings(_watch.IA_Min_TimeStamp, f => f.TextUnder1, ulI_Min);
            BizBinding.AddBindings(_watch.IB_Min, f => f.Text2, ulI_Min);
            BizBinding.AddBindings(_watch.IB_Min_TimeStamp, f => f.TextUnder2, ulI_Min);
            BizBinding.AddBindings(_watch.IC_Min, f => f.Text3, ulI_Min);
            BizBinding.AddBindings(_watch.IC_Min_TimeStamp, f => f.TextUnder3, ulI_Min);
            BizBinding.AddBindings(_watch.IAverage_Min, f => f.Text4, ulI_Min);
            BizBinding.AddBindings(_watch.IAverage_Min_TimeStamp, f => f.TextUnder4, ulI_Min);
            BizBinding.AddBindings(_watch.IFundA_Min, f => f.Text1, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundA_Min_TimeStamp, f => f.TextUnder1, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundB_Min, f => f.Text2, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundB_Min_TimeStamp, f => f.TextUnder2, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundC_Min, f => f.Text3, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundC_Min_TimeStamp, f => f.TextUnder3, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundAverage_Min, f => f.Text4, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundAverage_Min_TimeStamp, f => f.TextUnder4, ulIFund_Min);
            BizBinding.AddBindings(_watch.IResidual_Min, f => f.Text1, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IResidual_Min_TimeStamp, f => f.TextUnder1, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IFundResidual_Min, f => f.Text2, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IFundResidual_Min_TimeStamp, f => f.TextUnder2, ulIResidual_Min);
            // Power Min keeps the total in slot 4, matching ulP_Max.
            BizBinding.AddBindings(_watch.PA_Min, f => f.Text1, ulP_Min);
            BizBinding.AddBindings(_watch.PA_Min_TimeStamp, f => f.TextUnder1, ulP_Min);
            BizBinding.AddBindings(_watch.PB_Min, f => f.Text2, ulP_Min);
            BizBinding.AddBindings(_watch.PB_Min_TimeStamp, f => f.TextUnder2, ulP_Min);
            BizBinding.AddBindings(_watch.PC_Min, f => f.Text3, ulP_Min);
            BizBinding.AddBindings(_watch.PC_Min_TimeStamp, f => f.TextUnder3, ulP_Min);
            BizBinding.AddBindings(_watch.PTotal_Min, f => f.Text4, ulP_Min);
            BizBinding.AddBindings(_watch.PTotal_Min_TimeStamp, f => f.TextUnder4, ulP_Min);
            BizBinding.AddBindings(_watch.QA_Min, f => f.Text1, ulQ_Min);
            BizBinding.AddBindings(_watch.QA_Min_TimeStamp, f => f.TextUnder1, ulQ_Min);
            BizBinding.AddBindings(_watch.QB_Min, f => f.Text2, ulQ_Min);
            BizBinding.AddBindings(_watch.QB_Min_TimeStamp, f => f.TextUnder2, ulQ_Min);
            BizBinding.AddBindings(_watch.QC_Min, f => f.Text3, ulQ_Min);
            BizBinding.AddBindings(_watch.QC_Min_TimeStamp, f => f.TextUnder3, ulQ_Min);
            BizBinding.AddBindings(_watch.QTotal_Min, f => f.Text4, ulQ_Min);
            BizBinding.AddBindings(_watch.QTotal_Min_TimeStamp, f => f.TextUnder4, ulQ_Min);
            BizBinding.AddBindings(_watch.SA_Min, f => f.Text1, ulS_Min);
            BizBinding.AddBindings(_watch.SA_Min_TimeStamp, f => f.TextUnder1, ulS_Min);
            BizBinding.AddBindings(_watch.SB_Min, f => f.Text2, ulS_Min);
            BizBinding.AddBindings(_watch.SB_Min_TimeStamp, f => f.TextUnder2, ulS_Min);
            BizBinding.AddBindings(_watch.SC_Min, f => f.Text3, ulS_Min);
            BizBinding.AddBindings(_watch.SC_Min_TimeStamp, f => f.TextUnder3, ulS_Min);
            BizBinding.AddBindings(_watch.STotal_Min, f => f.Text4, ulS_Min);
            BizBinding.AddBindings(_watch.STotal_Min_TimeStamp, f => f.TextUnder4, ulS_Min);
            // The power-factor status and value Min controls mirror their Max pair, with A, B, C
            // in slots 1 to 3 and the total in slot 4.
            BizBinding.AddBindings(_watch.PfStatusA_Min, f => f.Text1, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusA_Min_TimeStamp, f => f.TextUnder1, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusB_Min, f => f.Text2, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusB_Min_TimeStamp, f => f.TextUnder2, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusC_Min, f => f.Text3, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusC_Min_TimeStamp, f => f.TextUnder3, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusTotal_Min, f => f.Text4, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusTotal_Min_TimeStamp, f => f.TextUnder4, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfA_Min, f => f.Text1, ulPf_Min);
            BizBinding.AddBindings(_watch.PfA_Min_TimeStamp, f => f.TextUnder1, ulPf_Min);
            BizBinding.AddBindings(_watch.PfB_Min, f => f.Text2, ulPf_Min);
            BizBinding.AddBindings(_watch.PfB_Min_TimeStamp, f => f.TextUnder2, ulPf_Min);
            BizBinding.AddBindings(_watch.PfC_Min, f => f.Text3, ulPf_Min);
            BizBinding.AddBindings(_watch.PfC_Min_TimeStamp, f => f.TextUnder3, ulPf_Min);
            BizBinding.AddBindings(_watch.PfTotal_Min, f => f.Text4, ulPf_Min);
            BizBinding.AddBindings(_watch.PfTotal_Min_TimeStamp, f => f.TextUnder4, ulPf_Min);
            // Temperature Min, like its Max, binds only slot 1.
            BizBinding.AddBindings(_watch.Temperature_Min, f => f.Text1, ulTemp_Min);
            BizBinding.AddBindings(_watch.Temperature_Min_TimeStamp, f => f.TextUnder1, ulTemp_Min);

            // These calls come last, after the bindings for every Max and Min control have been
            // registered. They pass the view's current flags: voltage takes two (_isVoltageLN and
            // _isVoltageMax), and frequency, current and power take one each.
            AlterBindingSummaryVoltage(_isVoltageLN, _isVoltageMax);
            // Frequency gets its own flag, _isFreqMax, separate from the voltage flags passed just
            // above.
            AlterBindingSummaryFreq(_isFreqMax);
            // Current and power each receive a single flag, _isMaxI and _isMaxP respectively.
            AlterBindingSummaryCurrent(_isMaxI);
            AlterBindingSummaryPower(_isMaxP);
        }
    }
}
