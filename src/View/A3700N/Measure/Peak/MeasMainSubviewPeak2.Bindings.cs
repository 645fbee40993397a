/*
 * Connects the labels of a peak-measurement panel to the maximum and minimum readings held in
 * _watch. InitializeBindings makes 266 BizBinding.AddBindings calls. Each call passes one _watch
 * member, a lambda that picks a text property of UserLabelQuintupleMulti, the target label, and
 * null. Readings and their _TimeStamp members always travel in pairs: the reading goes to TextN
 * and its time stamp to TextUnderN of the same label. Maximums come before minimums, voltage and
 * frequency first, then current, power, power factor and temperature. Only after all of these does
 * the method run the four AlterBindingSummary calls with the control's flag fields.
 */
namespace LanvoNix.View.A3700N.Measure.Peak
{
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;
    using System.Windows.Forms;

    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        /// <summary>
        /// Builds every fixed label binding in one straight pass with no branches, then hands the
        /// summary choices to the AlterBindingSummary methods. It reads _watch and the ul label
        /// fields without checking them, so all of them must already be assigned when this runs. A
        /// second call would issue every one of the 266 AddBindings calls again against the same
        /// labels and properties.
        /// </summary>
        private void InitializeBindings()
        {
            // The line-to-line RMS maximum uses slots 1 to 3 for AB, BC and CA and slot 4 for the
            // average. Keeping N equal within each pair is what places a time stamp under its own
            // reading. For example, VLLBC_Max goes to Text2 and VLLBC_Max_TimeStamp to TextUnder2;
            // changing only one of those indexes would put BC's value above another phase's time.
            // The explicit type argument fixes f as UserLabelQuintupleMulti for every selector in
            // this method.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAB_Max, f => f.Text1, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAB_Max_TimeStamp, f => f.TextUnder1, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLBC_Max, f => f.Text2, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLBC_Max_TimeStamp, f => f.TextUnder2, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLCA_Max, f => f.Text3, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLCA_Max_TimeStamp, f => f.TextUnder3, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAverage_Max, f => f.Text4, this.ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVLL_Max, null);
            // The line-to-line THD maximum on ulVThdLL_Max fills three slots, AB, BC and CA, and
            // binds nothing to slot 4, unlike the RMS label above. No minimum binding for this
            // label appears in this method.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLAB_Max, f => f.Text1, this.ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLAB_Max_TimeStamp, f => f.TextUnder1, this.ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLBC_Max, f => f.Text2, this.ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLBC_Max_TimeStamp, f => f.TextUnder2, this.ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLCA_Max, f => f.Text3, this.ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLLCA_Max_TimeStamp, f => f.TextUnder3, this.ulVThdLL_Max, null);
            // The line-to-line sequence RMS binds only two components: positive in slot 1 and
            // negative in slot 2. The line-to-neutral sequence label further down adds a zero
            // component in slot 3.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLLPositive_Max, f => f.Text1, this.ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLLPositive_Max_TimeStamp, f => f.TextUnder1, this.ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLLNegative_Max, f => f.Text2, this.ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLLNegative_Max_TimeStamp, f => f.TextUnder2, this.ulVSeqRmsLL_Max, null);
            // The line-to-line unbalance is a single reading, so ulVLLUnbalance_Max gets only
            // Text1 and TextUnder1. The line-to-neutral unbalance label later also fills slots 2
            // and 3 with the U0 and U2 readings.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLUnbalance_Max, f => f.Text1, this.ulVLLUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLUnbalance_Max_TimeStamp, f => f.TextUnder1, this.ulVLLUnbalance_Max, null);
            // The fundamental line-to-line maximum repeats the four-slot layout of ulVLL_Max:
            // three phase pairs in slots 1 to 3 and the average in slot 4, each with its time
            // stamp beneath.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAB_Max, f => f.Text1, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAB_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLBC_Max, f => f.Text2, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLBC_Max_TimeStamp, f => f.TextUnder2, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLCA_Max, f => f.Text3, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLCA_Max_TimeStamp, f => f.TextUnder3, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAverage_Max, f => f.Text4, this.ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVFundLL_Max, null);
            // The line-to-neutral RMS maximum uses the same four-slot scheme, with phases A, B and
            // C in slots 1 to 3 and VLNAverage_Max with its time stamp in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNA_Max, f => f.Text1, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNB_Max, f => f.Text2, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNB_Max_TimeStamp, f => f.TextUnder2, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNC_Max, f => f.Text3, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNAverage_Max, f => f.Text4, this.ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVLN_Max, null);
            // The VThdLNA, VThdLNB and VThdLNC maximums go to ulVFundLNThd_Max in slots 1 to 3,
            // with no average slot. This label name does not follow the pattern of ulVThdLL_Max,
            // so trace a THD value through its _watch member rather than through the label name.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNA_Max, f => f.Text1, this.ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNB_Max, f => f.Text2, this.ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNB_Max_TimeStamp, f => f.TextUnder2, this.ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNC_Max, f => f.Text3, this.ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VThdLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVFundLNThd_Max, null);
            // The line-to-neutral sequence RMS uses three slots: positive in 1, negative in 2 and
            // zero in 3, each with its time stamp in the matching TextUnder slot.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNPositive_Max, f => f.Text1, this.ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNPositive_Max_TimeStamp, f => f.TextUnder1, this.ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNNegative_Max, f => f.Text2, this.ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNNegative_Max_TimeStamp, f => f.TextUnder2, this.ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNZero_Max, f => f.Text3, this.ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VSeqRmsLNZero_Max_TimeStamp, f => f.TextUnder3, this.ulVSeqRmsLN_Max, null);
            // Three related unbalance readings share one label here: VLNUnbalance_Max in slot 1,
            // the U0 reading in slot 2 and the U2 reading in slot 3. Each has its own time stamp,
            // so the three can show different times.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalance_Max, f => f.Text1, this.ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalance_Max_TimeStamp, f => f.TextUnder1, this.ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalanceU0_Max, f => f.Text2, this.ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalanceU0_Max_TimeStamp, f => f.TextUnder2, this.ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalanceU2_Max, f => f.Text3, this.ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNUnbalanceU2_Max_TimeStamp, f => f.TextUnder3, this.ulVLNUnbalance_Max, null);
            // The fundamental line-to-neutral maximum has four slots, with the average last, which
            // mirrors ulVLN_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNA_Max, f => f.Text1, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNA_Max_TimeStamp, f => f.TextUnder1, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNB_Max, f => f.Text2, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNB_Max_TimeStamp, f => f.TextUnder2, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNC_Max, f => f.Text3, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNC_Max_TimeStamp, f => f.TextUnder3, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNAverage_Max, f => f.Text4, this.ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNAverage_Max_TimeStamp, f => f.TextUnder4, this.ulVFundLN_Max, null);
            // Frequency is a single value, so ulFreq_Max receives only slot 1 and TextUnder1. Its
            // other slots get no binding from this method.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Frequency_Max, f => f.Text1, this.ulFreq_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Frequency_Max_TimeStamp, f => f.TextUnder1, this.ulFreq_Max, null);
            // This label holds two different kinds of reading rather than phases: RMS residual in
            // slot 1 and fundamental residual in slot 2. The current section later uses the same
            // two-slot layout for ulIResidual_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNResidual_Max, f => f.Text1, this.ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNResidual_Max_TimeStamp, f => f.TextUnder1, this.ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNResidual_Max, f => f.Text2, this.ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNResidual_Max_TimeStamp, f => f.TextUnder2, this.ulVLNResidual_Max, null);
            // The voltage minimums start here and follow the same slot rules as the maximums, with
            // each _Min reading paired with its _Min_TimeStamp. They cover fewer labels: RMS and
            // fundamental for both line-to-line and line-to-neutral, plus frequency and residual.
            // No THD, sequence or unbalance minimum is bound in this method.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAB_Min, f => f.Text1, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAB_Min_TimeStamp, f => f.TextUnder1, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLBC_Min, f => f.Text2, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLBC_Min_TimeStamp, f => f.TextUnder2, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLCA_Min, f => f.Text3, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLCA_Min_TimeStamp, f => f.TextUnder3, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAverage_Min, f => f.Text4, this.ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLLAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVLL_Min, null);
            // The fundamental line-to-line minimum has four slots: AB, BC and CA in 1 to 3 and the
            // average in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAB_Min, f => f.Text1, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAB_Min_TimeStamp, f => f.TextUnder1, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLBC_Min, f => f.Text2, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLBC_Min_TimeStamp, f => f.TextUnder2, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLCA_Min, f => f.Text3, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLCA_Min_TimeStamp, f => f.TextUnder3, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAverage_Min, f => f.Text4, this.ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLLAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVFundLL_Min, null);
            // The line-to-neutral RMS minimum on ulVLN_Min uses the same phase and slot layout as
            // ulVLN_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNA_Min, f => f.Text1, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNA_Min_TimeStamp, f => f.TextUnder1, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNB_Min, f => f.Text2, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNB_Min_TimeStamp, f => f.TextUnder2, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNC_Min, f => f.Text3, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNC_Min_TimeStamp, f => f.TextUnder3, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNAverage_Min, f => f.Text4, this.ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVLN_Min, null);
            // The fundamental line-to-neutral minimum ends with VFundLNAverage_Min and its time
            // stamp in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNA_Min, f => f.Text1, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNA_Min_TimeStamp, f => f.TextUnder1, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNB_Min, f => f.Text2, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNB_Min_TimeStamp, f => f.TextUnder2, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNC_Min, f => f.Text3, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNC_Min_TimeStamp, f => f.TextUnder3, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNAverage_Min, f => f.Text4, this.ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNAverage_Min_TimeStamp, f => f.TextUnder4, this.ulVFundLN_Min, null);
            // The frequency minimum is a single value in slot 1, matching the frequency maximum
            // label.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Frequency_Min, f => f.Text1, this.ulFreq_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Frequency_Min_TimeStamp, f => f.TextUnder1, this.ulFreq_Min, null);
            // The residual minimum puts RMS in slot 1 and fundamental in slot 2, matching
            // ulVLNResidual_Max, so the two labels read the same way side by side.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNResidual_Min, f => f.Text1, this.ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VLNResidual_Min_TimeStamp, f => f.TextUnder1, this.ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNResidual_Min, f => f.Text2, this.ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.VFundLNResidual_Min_TimeStamp, f => f.TextUnder2, this.ulVLNResidual_Min, null);
            // The current and power maximums begin here, 98 calls in all. Phase current RMS takes
            // slots 1 to 3 for A, B and C and slot 4 for IAverage_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IA_Max, f => f.Text1, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IA_Max_TimeStamp, f => f.TextUnder1, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IB_Max, f => f.Text2, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IB_Max_TimeStamp, f => f.TextUnder2, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IC_Max, f => f.Text3, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IC_Max_TimeStamp, f => f.TextUnder3, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IAverage_Max, f => f.Text4, this.ulI_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IAverage_Max_TimeStamp, f => f.TextUnder4, this.ulI_Max, null);
            // The fundamental current maximum uses the same four-slot layout as the RMS current
            // label, with IFundAverage_Max in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundA_Max, f => f.Text1, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundA_Max_TimeStamp, f => f.TextUnder1, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundB_Max, f => f.Text2, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundB_Max_TimeStamp, f => f.TextUnder2, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundC_Max, f => f.Text3, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundC_Max_TimeStamp, f => f.TextUnder3, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundAverage_Max, f => f.Text4, this.ulIFund_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundAverage_Max_TimeStamp, f => f.TextUnder4, this.ulIFund_Max, null);
            // The current THD maximum fills three phase slots and no average. Like the voltage THD
            // labels, it has no minimum binding in this method.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdA_Max, f => f.Text1, this.ulIThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdA_Max_TimeStamp, f => f.TextUnder1, this.ulIThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdB_Max, f => f.Text2, this.ulIThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdB_Max_TimeStamp, f => f.TextUnder2, this.ulIThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdC_Max, f => f.Text3, this.ulIThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IThdC_Max_TimeStamp, f => f.TextUnder3, this.ulIThd_Max, null);
            // The ITdd maximums for A, B and C fill slots 1 to 3, again with no slot 4 and no
            // minimum binding here.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddA_Max, f => f.Text1, this.ulITdd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddA_Max_TimeStamp, f => f.TextUnder1, this.ulITdd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddB_Max, f => f.Text2, this.ulITdd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddB_Max_TimeStamp, f => f.TextUnder2, this.ulITdd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddC_Max, f => f.Text3, this.ulITdd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ITddC_Max_TimeStamp, f => f.TextUnder3, this.ulITdd_Max, null);
            // The crest factor maximums for phases A, B and C fill slots 1 to 3 of ulCrest_Max,
            // each with its own time stamp.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorA_Max, f => f.Text1, this.ulCrest_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorA_Max_TimeStamp, f => f.TextUnder1, this.ulCrest_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorB_Max, f => f.Text2, this.ulCrest_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorB_Max_TimeStamp, f => f.TextUnder2, this.ulCrest_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorC_Max, f => f.Text3, this.ulCrest_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.CrestFactorC_Max_TimeStamp, f => f.TextUnder3, this.ulCrest_Max, null);
            // The KFactorA, KFactorB and KFactorC maximums fill slots 1 to 3 of ulK_Max. There is
            // no total or average slot.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorA_Max, f => f.Text1, this.ulK_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorA_Max_TimeStamp, f => f.TextUnder1, this.ulK_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorB_Max, f => f.Text2, this.ulK_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorB_Max_TimeStamp, f => f.TextUnder2, this.ulK_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorC_Max, f => f.Text3, this.ulK_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.KFactorC_Max_TimeStamp, f => f.TextUnder3, this.ulK_Max, null);
            // The current unbalance label has the same layout as the line-to-neutral voltage
            // unbalance label: the base value in slot 1, U0 in slot 2 and U2 in slot 3.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalance_Max, f => f.Text1, this.ulIUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalance_Max_TimeStamp, f => f.TextUnder1, this.ulIUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalanceU0_Max, f => f.Text2, this.ulIUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalanceU0_Max_TimeStamp, f => f.TextUnder2, this.ulIUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalanceU2_Max, f => f.Text3, this.ulIUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IUnbalanceU2_Max_TimeStamp, f => f.TextUnder3, this.ulIUnbalance_Max, null);
            // The current residual maximum puts RMS in slot 1 and fundamental in slot 2, each with
            // its time stamp.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IResidual_Max, f => f.Text1, this.ulIResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IResidual_Max_TimeStamp, f => f.TextUnder1, this.ulIResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundResidual_Max, f => f.Text2, this.ulIResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundResidual_Max_TimeStamp, f => f.TextUnder2, this.ulIResidual_Max, null);
            // For power, slot 4 carries a total instead of an average: PTotal_Max goes to Text4
            // while phases A to C fill Text1 to Text3. This phase-plus-total layout holds for
            // every P, Q, S, PfStatus and Pf label below.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PA_Max, f => f.Text1, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PA_Max_TimeStamp, f => f.TextUnder1, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PB_Max, f => f.Text2, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PB_Max_TimeStamp, f => f.TextUnder2, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PC_Max, f => f.Text3, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PC_Max_TimeStamp, f => f.TextUnder3, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PTotal_Max, f => f.Text4, this.ulP_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PTotal_Max_TimeStamp, f => f.TextUnder4, this.ulP_Max, null);
            // The Q maximum has three phase slots, with QTotal_Max and its time stamp in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QA_Max, f => f.Text1, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QA_Max_TimeStamp, f => f.TextUnder1, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QB_Max, f => f.Text2, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QB_Max_TimeStamp, f => f.TextUnder2, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QC_Max, f => f.Text3, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QC_Max_TimeStamp, f => f.TextUnder3, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QTotal_Max, f => f.Text4, this.ulQ_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QTotal_Max_TimeStamp, f => f.TextUnder4, this.ulQ_Max, null);
            // The S maximum has three phase slots, with STotal_Max in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SA_Max, f => f.Text1, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SA_Max_TimeStamp, f => f.TextUnder1, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SB_Max, f => f.Text2, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SB_Max_TimeStamp, f => f.TextUnder2, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SC_Max, f => f.Text3, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SC_Max_TimeStamp, f => f.TextUnder3, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.STotal_Max, f => f.Text4, this.ulS_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.STotal_Max_TimeStamp, f => f.TextUnder4, this.ulS_Max, null);
            // The PfStatus readings get their own label, ulPfStatus_Max, apart from the Pf label
            // that follows. They use the same three-phases-plus-total layout with a time stamp
            // under each.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusA_Max, f => f.Text1, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusA_Max_TimeStamp, f => f.TextUnder1, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusB_Max, f => f.Text2, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusB_Max_TimeStamp, f => f.TextUnder2, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusC_Max, f => f.Text3, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusC_Max_TimeStamp, f => f.TextUnder3, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusTotal_Max, f => f.Text4, this.ulPfStatus_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusTotal_Max_TimeStamp, f => f.TextUnder4, this.ulPfStatus_Max, null);
            // The Pf maximum has phases in slots 1 to 3 and PfTotal_Max in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfA_Max, f => f.Text1, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfA_Max_TimeStamp, f => f.TextUnder1, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfB_Max, f => f.Text2, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfB_Max_TimeStamp, f => f.TextUnder2, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfC_Max, f => f.Text3, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfC_Max_TimeStamp, f => f.TextUnder3, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfTotal_Max, f => f.Text4, this.ulPf_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfTotal_Max_TimeStamp, f => f.TextUnder4, this.ulPf_Max, null);
            // The current sequence RMS puts positive, negative and zero in slots 1 to 3, the same
            // as the line-to-neutral voltage sequence label.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsPositive_Max, f => f.Text1, this.ulISeqRms_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsPositive_Max_TimeStamp, f => f.TextUnder1, this.ulISeqRms_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsNegative_Max, f => f.Text2, this.ulISeqRms_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsNegative_Max_TimeStamp, f => f.TextUnder2, this.ulISeqRms_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsZero_Max, f => f.Text3, this.ulISeqRms_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.ISeqRmsZero_Max_TimeStamp, f => f.TextUnder3, this.ulISeqRms_Max, null);
            // The temperature maximum is one value in slot 1. It is the last registration in the
            // maximum block.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Temperature_Max, f => f.Text1, this.ulTemp_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Temperature_Max_TimeStamp, f => f.TextUnder1, this.ulTemp_Max, null);
            // The current and power minimums begin here, 62 calls under the same slot rules. I,
            // IFund, IResidual, P, Q, S, PfStatus, Pf and Temperature each get a minimum label.
            // THD, TDD, crest factor, K-factor, unbalance and sequence get none.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IA_Min, f => f.Text1, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IA_Min_TimeStamp, f => f.TextUnder1, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IB_Min, f => f.Text2, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IB_Min_TimeStamp, f => f.TextUnder2, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IC_Min, f => f.Text3, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IC_Min_TimeStamp, f => f.TextUnder3, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IAverage_Min, f => f.Text4, this.ulI_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IAverage_Min_TimeStamp, f => f.TextUnder4, this.ulI_Min, null);
            // The fundamental current minimum has phases in slots 1 to 3 and the average in slot
            // 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundA_Min, f => f.Text1, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundA_Min_TimeStamp, f => f.TextUnder1, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundB_Min, f => f.Text2, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundB_Min_TimeStamp, f => f.TextUnder2, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundC_Min, f => f.Text3, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundC_Min_TimeStamp, f => f.TextUnder3, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundAverage_Min, f => f.Text4, this.ulIFund_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundAverage_Min_TimeStamp, f => f.TextUnder4, this.ulIFund_Min, null);
            // The residual current minimum has two slots, RMS then fundamental, as on
            // ulIResidual_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IResidual_Min, f => f.Text1, this.ulIResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IResidual_Min_TimeStamp, f => f.TextUnder1, this.ulIResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundResidual_Min, f => f.Text2, this.ulIResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.IFundResidual_Min_TimeStamp, f => f.TextUnder2, this.ulIResidual_Min, null);
            // The P minimum per phase fills slots 1 to 3, with PTotal_Min in slot 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PA_Min, f => f.Text1, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PA_Min_TimeStamp, f => f.TextUnder1, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PB_Min, f => f.Text2, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PB_Min_TimeStamp, f => f.TextUnder2, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PC_Min, f => f.Text3, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PC_Min_TimeStamp, f => f.TextUnder3, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PTotal_Min, f => f.Text4, this.ulP_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PTotal_Min_TimeStamp, f => f.TextUnder4, this.ulP_Min, null);
            // The Q minimum uses the same phase-plus-total layout as ulQ_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QA_Min, f => f.Text1, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QA_Min_TimeStamp, f => f.TextUnder1, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QB_Min, f => f.Text2, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QB_Min_TimeStamp, f => f.TextUnder2, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QC_Min, f => f.Text3, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QC_Min_TimeStamp, f => f.TextUnder3, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QTotal_Min, f => f.Text4, this.ulQ_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.QTotal_Min_TimeStamp, f => f.TextUnder4, this.ulQ_Min, null);
            // The S minimum uses the same phase-plus-total layout as ulS_Max.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SA_Min, f => f.Text1, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SA_Min_TimeStamp, f => f.TextUnder1, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SB_Min, f => f.Text2, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SB_Min_TimeStamp, f => f.TextUnder2, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SC_Min, f => f.Text3, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.SC_Min_TimeStamp, f => f.TextUnder3, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.STotal_Min, f => f.Text4, this.ulS_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.STotal_Min_TimeStamp, f => f.TextUnder4, this.ulS_Min, null);
            // The PfStatus minimum has phases in slots 1 to 3 and the total in slot 4, kept
            // separate from ulPf_Min.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusA_Min, f => f.Text1, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusA_Min_TimeStamp, f => f.TextUnder1, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusB_Min, f => f.Text2, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusB_Min_TimeStamp, f => f.TextUnder2, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusC_Min, f => f.Text3, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusC_Min_TimeStamp, f => f.TextUnder3, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusTotal_Min, f => f.Text4, this.ulPfStatus_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfStatusTotal_Min_TimeStamp, f => f.TextUnder4, this.ulPfStatus_Min, null);
            // The Pf minimum has phases and total in slots 1 to 4.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfA_Min, f => f.Text1, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfA_Min_TimeStamp, f => f.TextUnder1, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfB_Min, f => f.Text2, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfB_Min_TimeStamp, f => f.TextUnder2, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfC_Min, f => f.Text3, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfC_Min_TimeStamp, f => f.TextUnder3, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfTotal_Min, f => f.Text4, this.ulPf_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.PfTotal_Min_TimeStamp, f => f.TextUnder4, this.ulPf_Min, null);
            // The temperature minimum, in a single slot, is the last fixed registration before the
            // summary calls.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Temperature_Min, f => f.Text1, this.ulTemp_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(this._watch.Temperature_Min_TimeStamp, f => f.TextUnder1, this.ulTemp_Min, null);
            // The summary adjustments run only after all 266 registrations above have been issued.
            // The voltage adjustment takes two flags, _isVoltageLN and _isVoltageMax, while
            // frequency, current and power take one each. The flag values are read at this moment,
            // so changing those fields later has no effect through this method.
            this.AlterBindingSummaryVoltage(this._isVoltageLN, this._isVoltageMax);
            // The frequency summary depends only on _isFreqMax.
            this.AlterBindingSummaryFreq(this._isFreqMax);
            // The current summary is driven by _isMaxI. That flag puts Max before the quantity,
            // unlike _isFreqMax and _isVoltageMax.
            this.AlterBindingSummaryCurrent(this._isMaxI);
            // The power summary, driven by _isMaxP, is the final step of the method.
            this.AlterBindingSummaryPower(this._isMaxP);
        }
    }
}
