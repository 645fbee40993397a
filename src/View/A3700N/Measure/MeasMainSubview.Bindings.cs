/*
 * Connects the measurement values held by _watch to the labels and chart boards of
 * MeasMainSubview, so each reading on this subview has a fixed display slot. InitializeBindings
 * makes one BizBinding.AddBindings call per pairing. The generic argument names the control type,
 * the lambda picks the property on that control, and the last argument is the control instance.
 * Most rows are UserLabelQuintuple controls: Text1 to Text3 take per-phase or per-pair values,
 * Text4 takes the average or total, and single-value rows use Text1 alone. After the label and
 * board bindings, the method calls AlterBindingSummaryVoltage with the current _isVoltageLN flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure {
	public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff {
		/// <summary>
		/// Every call below reads a member of _watch, so _watch must already be assigned when this
		/// method runs, or the first access throws. Slot order is the same on every four-value row:
		/// phase A in Text1, B in Text2, C in Text3, and the average or total in Text4. Moving a
		/// value to another slot changes which column shows it.
		/// </summary>
		private void InitializeBindings() {
			// Summary
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNA, f => f.Text1, ulVLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNB, f => f.Text2, ulVLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNC, f => f.Text3, ulVLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNAverage, f => f.Text4, ulVLN);

			// Same four-slot layout as ulVLN, fed from the VFundLN members of _watch into
			// ulVFundLN.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNA, f => f.Text1, ulVFundLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNB, f => f.Text2, ulVFundLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNC, f => f.Text3, ulVFundLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAverage, f => f.Text4, ulVFundLN);

			// This row has only three values, so Text4 of ulVThdLN gets no binding from this
			// method.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNA, f => f.Text1, ulVThdLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNB, f => f.Text2, ulVThdLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNC, f => f.Text3, ulVThdLN);

			// Angle rows are also three-slot: A, B and C fill Text1 to Text3, and Text4 stays
			// unbound.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleA, f => f.Text1, ulVFundLNAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleB, f => f.Text2, ulVFundLNAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleC, f => f.Text3, ulVFundLNAngle);

			// The slots here hold sequence components rather than phases, in the order Positive,
			// Negative, Zero.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNPositive, f => f.Text1, ulVSeqRmsLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNNegative, f => f.Text2, ulVSeqRmsLN);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNZero, f => f.Text3, ulVSeqRmsLN);

			// Unbalance rows put the overall value in Text1, then U0 in Text2 and U2 in Text3. The
			// current unbalance row further down uses the same order.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalance, f => f.Text1, ulVLNUnbalance);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalanceU0, f => f.Text2, ulVLNUnbalance);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalanceU2, f => f.Text3, ulVLNUnbalance);

			// Only two values go to ulVResidual, so Text3 and Text4 are left unbound.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNResidual, f => f.Text1, ulVResidual);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNResidual, f => f.Text2, ulVResidual);


			// Line-to-line rows use phase pairs instead of single phases: AB in Text1, BC in
			// Text2, CA in Text3, and the average in Text4.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLAB, f => f.Text1, ulVLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLBC, f => f.Text2, ulVLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLCA, f => f.Text3, ulVLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLAverage, f => f.Text4, ulVLL);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAB, f => f.Text1, ulVFundLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLBC, f => f.Text2, ulVFundLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLCA, f => f.Text3, ulVFundLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAverage, f => f.Text4, ulVFundLL);

			// Like the line-to-neutral row, this row binds three pair values and no Text4.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLAB, f => f.Text1, ulVThdLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLBC, f => f.Text2, ulVThdLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLCA, f => f.Text3, ulVThdLL);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleAB, f => f.Text1, ulVFundLLAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleBC, f => f.Text2, ulVFundLLAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleCA, f => f.Text3, ulVFundLLAngle);

			// Only Positive and Negative are bound on the line-to-line side. Unlike ulVSeqRmsLN,
			// no Zero value fills Text3 here.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLLPositive, f => f.Text1, ulVSeqRmsLL);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLLNegative, f => f.Text2, ulVSeqRmsLL);

			// A single value in Text1 is the only binding on ulVLLUnbalance.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLUnbalance, f => f.Text1, ulVLLUnbalance);

			// Current rows start here. They return to single phases A, B and C, with IAverage in
			// Text4.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IA, f => f.Text1, ulI);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IB, f => f.Text2, ulI);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IC, f => f.Text3, ulI);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAverage, f => f.Text4, ulI);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundA, f => f.Text1, ulIFund);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundB, f => f.Text2, ulIFund);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundC, f => f.Text3, ulIFund);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundAverage, f => f.Text4, ulIFund);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdA, f => f.Text1, ulIThd);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdB, f => f.Text2, ulIThd);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdC, f => f.Text3, ulIThd);

			// ITdd follows the three-slot pattern of the Thd rows, leaving Text4 unbound.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddA, f => f.Text1, ulITdd);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddB, f => f.Text2, ulITdd);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddC, f => f.Text3, ulITdd);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorA, f => f.Text1, ulCrest);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorB, f => f.Text2, ulCrest);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorC, f => f.Text3, ulCrest);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorA, f => f.Text1, ulK);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorB, f => f.Text2, ulK);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorC, f => f.Text3, ulK);

			// These members are named IAAngle, IBAngle and ICAngle, not IFundAngle, but they still
			// fill Text1 to Text3 of ulIFundAngle in phase order.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAAngle, f => f.Text1, ulIFundAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IBAngle, f => f.Text2, ulIFundAngle);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ICAngle, f => f.Text3, ulIFundAngle);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsPositive, f => f.Text1, ulISeqRms);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsNegative, f => f.Text2, ulISeqRms);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsZero, f => f.Text3, ulISeqRms);

			// Same Text1, U0, U2 order as the voltage unbalance row above.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalance, f => f.Text1, ulIUnbalance);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalanceU0, f => f.Text2, ulIUnbalance);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalanceU2, f => f.Text3, ulIUnbalance);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IResidual, f => f.Text1, ulIResidual);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundResidual, f => f.Text2, ulIResidual);

			// Demand and demand-prediction rows for current use all four slots, with the average
			// in Text4.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandA, f => f.Text1, ulIDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandB, f => f.Text2, ulIDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandC, f => f.Text3, ulIDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandAverage, f => f.Text4, ulIDemand);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionA, f => f.Text1, ulIDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionB, f => f.Text2, ulIDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionC, f => f.Text3, ulIDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionAverage, f => f.Text4, ulIDemandPred);

			// From the power demand rows on, Text4 carries a Total member instead of an Average.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandA, f => f.Text1, ulPDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandB, f => f.Text2, ulPDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandC, f => f.Text3, ulPDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandTotal, f => f.Text4, ulPDemand);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandA, f => f.Text1, ulQDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandB, f => f.Text2, ulQDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandC, f => f.Text3, ulQDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandTotal, f => f.Text4, ulQDemand);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandA, f => f.Text1, ulSDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandB, f => f.Text2, ulSDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandC, f => f.Text3, ulSDemand);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandTotal, f => f.Text4, ulSDemand);



			// The prediction rows for P, Q and S mirror the demand rows above them, one label per
			// quantity, with Total in Text4.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionA, f => f.Text1, ulPDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionB, f => f.Text2, ulPDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionC, f => f.Text3, ulPDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionTotal, f => f.Text4, ulPDemandPred);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionA, f => f.Text1, ulQDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionB, f => f.Text2, ulQDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionC, f => f.Text3, ulQDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionTotal, f => f.Text4, ulQDemandPred);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionA, f => f.Text1, ulSDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionB, f => f.Text2, ulSDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionC, f => f.Text3, ulSDemandPred);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionTotal, f => f.Text4, ulSDemandPred);

			// ulP.Text4 receives PTotal. The chart board further down reads PTotalForSummary, a
			// separate member of _watch.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PA, f => f.Text1, ulP);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PB, f => f.Text2, ulP);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PC, f => f.Text3, ulP);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PTotal, f => f.Text4, ulP);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QA, f => f.Text1, ulQ);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QB, f => f.Text2, ulQ);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QC, f => f.Text3, ulQ);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QTotal, f => f.Text4, ulQ);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SA, f => f.Text1, ulS);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SB, f => f.Text2, ulS);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SC, f => f.Text3, ulS);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.STotal, f => f.Text4, ulS);

			// The status row and the value row below are separate labels, ulPfState and ulPf, each
			// with A, B, C and Total.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusA, f => f.Text1, ulPfState);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusB, f => f.Text2, ulPfState);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusC, f => f.Text3, ulPfState);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusTotal, f => f.Text4, ulPfState);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfA, f => f.Text1, ulPf);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfB, f => f.Text2, ulPf);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfC, f => f.Text3, ulPf);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfTotal, f => f.Text4, ulPf);

			// Each energy value has its own label and fills only Text1.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PERec, f => f.Text1, ulPERec);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PEDel, f => f.Text1, ulPEDel);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PESum, f => f.Text1, ulPESum);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.PENet, f => f.Text1, ulPENet);


			// QE1 to QE4 map one-to-one onto ulQEQ1 to ulQEQ4, each on Text1 only.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE1, f => f.Text1, ulQEQ1);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE2, f => f.Text1, ulQEQ2);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE3, f => f.Text1, ulQEQ3);

			BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE4, f => f.Text1, ulQEQ4);


			// SE has a single label like the P energy values.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.SE, f => f.Text1, ulSE);


			// Frequency is bound to both ulFreq here and usbFreq below, so one _watch member feeds
			// two controls.
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.Frequency, f => f.Text1, ulFreq);
			BizBinding.AddBindings<UserLabelQuintuple>(_watch.Temperature, f => f.Text1, ulTemp);


			// Chart outlines
			BizBinding.AddBindings<UserBoardAlter>(_watch.VLNAverage, f => f.Text, usbVAverage);
			// IAverage, already bound to ulI.Text4, is bound a second time to the Text of this
			// board.
			BizBinding.AddBindings<UserBoardAlter>(_watch.IAverage, f => f.Text, usbIAverage);
			// This board reads PTotalForSummary rather than PTotal, so it and ulP.Text4 can come
			// from different members.
			BizBinding.AddBindings<UserBoardAlter>(_watch.PTotalForSummary, f => f.Text, usbPTotal);
			// AlterBindingSummaryVoltage runs after this and all earlier bindings, including the
			// VLNAverage binding to usbVAverage. Anything it sets for the voltage board therefore
			// takes effect after that binding.
			BizBinding.AddBindings<UserBoardAlter>(_watch.Frequency, f => f.Text, usbFreq);

			//binding outline chart voltage 
			AlterBindingSummaryVoltage(_isVoltageLN);

		}
	}
}
