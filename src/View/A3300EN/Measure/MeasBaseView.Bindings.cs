/*
 * Connects each reading held in _watch to a slot on a display control of the measurement view, so
 * values reach the screen through BizBinding rather than through hand-written assignments.
 * InitializeBindings makes one BizBinding.AddBindings call per reading. Each call passes the
 * source member, a lambda naming the target property of the control, and the control itself.
 * Related readings share one control and are spread across its Text1 to Text5 slots, mostly with
 * phases A, B and C in slots 1 to 3 and an average or total in slot 4. Since _watch members are
 * read at once, _watch must be assigned before this method runs.
 */
#region Using Directives

using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.ComponentModel;
using System.Windows.Forms;

#endregion Using Directives




namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
    {
        #region Private Instance Methods

        /// <summary>
        /// Registers all bindings in one pass, with no guards and no return value. Every call
        /// dereferences _watch, so a null _watch throws NullReferenceException on the first call.
        /// Calling the method again repeats every AddBindings call, and the effect of that depends
        /// on BizBinding.
        /// </summary>
        void InitializeBindings()
        {
            // The counter goes to the single Text property of utbIndex, unlike the multi-slot
            // controls below, which use Text1 onward.
            BizBinding.AddBindings(_watch.Aggregation_Count, f => f.Text, utbIndex);

            // Phase-to-neutral voltages fill slots 1 to 3 in phase order A, B, C, and the average
            // takes slot 4. The fundamental group that follows uses the same layout, so the two
            // controls can be compared slot by slot.
            BizBinding.AddBindings(_watch.Voltage_LN_A, f => f.Text1, ulVLN);
            BizBinding.AddBindings(_watch.Voltage_LN_B, f => f.Text2, ulVLN);
            BizBinding.AddBindings(_watch.Voltage_LN_C, f => f.Text3, ulVLN);
            BizBinding.AddBindings(_watch.Voltage_LN_Average, f => f.Text4, ulVLN);

            BizBinding.AddBindings(_watch.Fundamental_Voltage_A, f => f.Text1, ulVFundLN);
            BizBinding.AddBindings(_watch.Fundamental_Voltage_B, f => f.Text2, ulVFundLN);
            BizBinding.AddBindings(_watch.Fundamental_Voltage_C, f => f.Text3, ulVFundLN);
            BizBinding.AddBindings(_watch.Fundamental_Voltage_Average, f => f.Text4, ulVFundLN);

            // Only three slots are bound for THD, so this method gives Text4 of ulVThdLN no value.
            // The same three-slot pattern is used for angles, phasor parts, current THD, TDD,
            // crest factor and K factor.
            BizBinding.AddBindings(_watch.Voltage_THD_A, f => f.Text1, ulVThdLN);
            BizBinding.AddBindings(_watch.Voltage_THD_B, f => f.Text2, ulVThdLN);
            BizBinding.AddBindings(_watch.Voltage_THD_C, f => f.Text3, ulVThdLN);

            BizBinding.AddBindings(_watch.VAngleA, f => f.Text1, ulVPhasorAngle);
            BizBinding.AddBindings(_watch.VAngleB, f => f.Text2, ulVPhasorAngle);
            BizBinding.AddBindings(_watch.VAngleC, f => f.Text3, ulVPhasorAngle);

            // Each phasor is split across two controls, with X parts in ulVPhasorReal and Y parts
            // in ulVPhasorImage. The slot numbers match per phase, so phase B is Text2 on both.
            BizBinding.AddBindings(_watch.Voltage_Phasor_A_X, f => f.Text1, ulVPhasorReal);
            BizBinding.AddBindings(_watch.Voltage_Phasor_B_X, f => f.Text2, ulVPhasorReal);
            BizBinding.AddBindings(_watch.Voltage_Phasor_C_X, f => f.Text3, ulVPhasorReal);

            BizBinding.AddBindings(_watch.Voltage_Phasor_A_Y, f => f.Text1, ulVPhasorImage);
            BizBinding.AddBindings(_watch.Voltage_Phasor_B_Y, f => f.Text2, ulVPhasorImage);
            BizBinding.AddBindings(_watch.Voltage_Phasor_C_Y, f => f.Text3, ulVPhasorImage);

            // Four different unbalance measures share ulVLNUnbalance, including the line-to-line
            // one in slot 2. The slot, not the control name, tells which measure is shown.
            BizBinding.AddBindings(_watch.Voltage_LN_Unbalance, f => f.Text1, ulVLNUnbalance);
            BizBinding.AddBindings(_watch.Voltage_LL_Unbalance, f => f.Text2, ulVLNUnbalance);
            BizBinding.AddBindings(_watch.Voltage_U0_Unbalance, f => f.Text3, ulVLNUnbalance);
            BizBinding.AddBindings(_watch.Voltage_U2_Unbalance, f => f.Text4, ulVLNUnbalance);

            // Residual voltage is a single value and uses only Text1.
            BizBinding.AddBindings(_watch.Residual_Voltage, f => f.Text1, ulResidualVoltage);

            BizBinding.AddBindings(_watch.Voltage_LL_AB, f => f.Text1, ulVLL);
            BizBinding.AddBindings(_watch.Voltage_LL_BC, f => f.Text2, ulVLL);
            BizBinding.AddBindings(_watch.Voltage_LL_CA, f => f.Text3, ulVLL);
            BizBinding.AddBindings(_watch.Voltage_LL_Average, f => f.Text4, ulVLL);

            // Current groups mirror the voltage layout, with phases in slots 1 to 3 and the
            // average in slot 4.
            BizBinding.AddBindings(_watch.Current_A, f => f.Text1, ulI);
            BizBinding.AddBindings(_watch.Current_B, f => f.Text2, ulI);
            BizBinding.AddBindings(_watch.Current_C, f => f.Text3, ulI);
            BizBinding.AddBindings(_watch.Current_Average, f => f.Text4, ulI);

            BizBinding.AddBindings(_watch.Fundamental_Current_A, f => f.Text1, ulIFund);
            BizBinding.AddBindings(_watch.Fundamental_Current_B, f => f.Text2, ulIFund);
            BizBinding.AddBindings(_watch.Fundamental_Current_C, f => f.Text3, ulIFund);
            BizBinding.AddBindings(_watch.Fundamental_Current_Average, f => f.Text4, ulIFund);

            BizBinding.AddBindings(_watch.Current_THD_A, f => f.Text1, ulIThd);
            BizBinding.AddBindings(_watch.Current_THD_B, f => f.Text2, ulIThd);
            BizBinding.AddBindings(_watch.Current_THD_C, f => f.Text3, ulIThd);

            BizBinding.AddBindings(_watch.Current_TDD_A, f => f.Text1, ulITdd);
            BizBinding.AddBindings(_watch.Current_TDD_B, f => f.Text2, ulITdd);
            BizBinding.AddBindings(_watch.Current_TDD_C, f => f.Text3, ulITdd);

            BizBinding.AddBindings(_watch.Crest_Factor_A, f => f.Text1, ulCrest);
            BizBinding.AddBindings(_watch.Crest_Factor_B, f => f.Text2, ulCrest);
            BizBinding.AddBindings(_watch.Crest_Factor_C, f => f.Text3, ulCrest);

            BizBinding.AddBindings(_watch.K_Factor_A, f => f.Text1, ulK);
            BizBinding.AddBindings(_watch.K_Factor_B, f => f.Text2, ulK);
            BizBinding.AddBindings(_watch.K_Factor_C, f => f.Text3, ulK);

            BizBinding.AddBindings(_watch.IAngleA, f => f.Text1, ulIAngle);
            BizBinding.AddBindings(_watch.IAngleB, f => f.Text2, ulIAngle);
            BizBinding.AddBindings(_watch.IAngleC, f => f.Text3, ulIAngle);

            BizBinding.AddBindings(_watch.Current_Phasor_A_X, f => f.Text1, ulIPhasorReal);
            BizBinding.AddBindings(_watch.Current_Phasor_B_X, f => f.Text2, ulIPhasorReal);
            BizBinding.AddBindings(_watch.Current_Phasor_C_X, f => f.Text3, ulIPhasorReal);

            BizBinding.AddBindings(_watch.Current_Phasor_A_Y, f => f.Text1, ulIPhasorImage);
            BizBinding.AddBindings(_watch.Current_Phasor_B_Y, f => f.Text2, ulIPhasorImage);
            BizBinding.AddBindings(_watch.Current_Phasor_C_Y, f => f.Text3, ulIPhasorImage);

            // Current has three unbalance measures, one fewer than voltage, so ulIUnbalance fills
            // slots 1 to 3 only.
            BizBinding.AddBindings(_watch.Current_Unbalance, f => f.Text1, ulIUnbalance);
            BizBinding.AddBindings(_watch.Current_U0_Unbalance, f => f.Text2, ulIUnbalance);
            BizBinding.AddBindings(_watch.Current_U2_Unbalance, f => f.Text3, ulIUnbalance);

            BizBinding.AddBindings(_watch.Residual_Current, f => f.Text1, ulResidualCurrent);

            // Demand groups use a fifth slot: the prediction goes to Text5, after the average in
            // Text4. The kW, kvar and kVA demand groups below follow the same five-slot order,
            // with the total in Text4.
            BizBinding.AddBindings(_watch.Demand_Current_A, f => f.Text1, ulIDemand);
            BizBinding.AddBindings(_watch.Demand_Current_B, f => f.Text2, ulIDemand);
            BizBinding.AddBindings(_watch.Demand_Current_C, f => f.Text3, ulIDemand);
            BizBinding.AddBindings(_watch.Demand_Current_Average, f => f.Text4, ulIDemand);
            BizBinding.AddBindings(_watch.Demand_Current_Average_Prediction, f => f.Text5, ulIDemand);

            BizBinding.AddBindings(_watch.Demand_KW_A, f => f.Text1, ulPDemand);
            BizBinding.AddBindings(_watch.Demand_KW_B, f => f.Text2, ulPDemand);
            BizBinding.AddBindings(_watch.Demand_KW_C, f => f.Text3, ulPDemand);
            BizBinding.AddBindings(_watch.Demand_KW_Total, f => f.Text4, ulPDemand);
            BizBinding.AddBindings(_watch.Demand_KW_Total_Prediction, f => f.Text5, ulPDemand);

            BizBinding.AddBindings(_watch.Demand_KVAR_A, f => f.Text1, ulQDemand);
            BizBinding.AddBindings(_watch.Demand_KVAR_B, f => f.Text2, ulQDemand);
            BizBinding.AddBindings(_watch.Demand_KVAR_C, f => f.Text3, ulQDemand);
            BizBinding.AddBindings(_watch.Demand_KVAR_Total, f => f.Text4, ulQDemand);
            BizBinding.AddBindings(_watch.Demand_KVAR_Total_Prediction, f => f.Text5, ulQDemand);

            BizBinding.AddBindings(_watch.Demand_KVA_A, f => f.Text1, ulSDemand);
            BizBinding.AddBindings(_watch.Demand_KVA_B, f => f.Text2, ulSDemand);
            BizBinding.AddBindings(_watch.Demand_KVA_C, f => f.Text3, ulSDemand);
            BizBinding.AddBindings(_watch.Demand_KVA_Total, f => f.Text4, ulSDemand);
            BizBinding.AddBindings(_watch.Demand_KVA_Total_Prediction, f => f.Text5, ulSDemand);

            // Instantaneous power groups (kW, kvar, kVA) use four slots, with the three-phase
            // total in Text4 and no prediction slot.
            BizBinding.AddBindings(_watch.KW_A, f => f.Text1, ulP);
            BizBinding.AddBindings(_watch.KW_B, f => f.Text2, ulP);
            BizBinding.AddBindings(_watch.KW_C, f => f.Text3, ulP);
            BizBinding.AddBindings(_watch.KW_Total, f => f.Text4, ulP);

            BizBinding.AddBindings(_watch.KVAR_A, f => f.Text1, ulQ);
            BizBinding.AddBindings(_watch.KVAR_B, f => f.Text2, ulQ);
            BizBinding.AddBindings(_watch.KVAR_C, f => f.Text3, ulQ);
            BizBinding.AddBindings(_watch.KVAR_Total, f => f.Text4, ulQ);

            BizBinding.AddBindings(_watch.KVA_A, f => f.Text1, ulS);
            BizBinding.AddBindings(_watch.KVA_B, f => f.Text2, ulS);
            BizBinding.AddBindings(_watch.KVA_C, f => f.Text3, ulS);
            BizBinding.AddBindings(_watch.KVA_Total, f => f.Text4, ulS);

            // ulPfState receives the phase angle readings. The power factor numbers themselves go
            // to ulPf in the next group.
            BizBinding.AddBindings(_watch.Phase_Angle_A, f=>f.Text1, ulPfState);
            BizBinding.AddBindings(_watch.Phase_Angle_B, f=>f.Text2, ulPfState);
            BizBinding.AddBindings(_watch.Phase_Angle_C, f=>f.Text3, ulPfState);
            BizBinding.AddBindings(_watch.Phase_Angle_Total, f=>f.Text4, ulPfState);

            // These four are the only calls here that pass a fourth argument, _convPowerFactor.
            // Every other reading is bound without it, so a change in how power factor is shown
            // belongs in that converter rather than in these lines.
            BizBinding.AddBindings(_watch.Power_Factor_A, f => f.Text1, ulPf, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_B, f => f.Text2, ulPf, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_C, f => f.Text3, ulPf, _convPowerFactor);
            BizBinding.AddBindings(_watch.Power_Factor_Total, f => f.Text4, ulPf, _convPowerFactor);

            // Received energy per phase fills slots 1 to 3 and the overall KWh_Received goes to
            // slot 4. The delivered group below is laid out the same way.
            BizBinding.AddBindings(_watch.KWh_Received_A, f => f.Text1, ulPER);
            BizBinding.AddBindings(_watch.KWh_Received_B, f => f.Text2, ulPER);
            BizBinding.AddBindings(_watch.KWh_Received_C, f => f.Text3, ulPER);
            BizBinding.AddBindings(_watch.KWh_Received, f => f.Text4, ulPER);

            BizBinding.AddBindings(_watch.KWh_Delivered_A, f => f.Text1, ulPED);
            BizBinding.AddBindings(_watch.KWh_Delivered_B, f => f.Text2, ulPED);
            BizBinding.AddBindings(_watch.KWh_Delivered_C, f => f.Text3, ulPED);
            BizBinding.AddBindings(_watch.KWh_Delivered, f => f.Text4, ulPED);

            // Sum and net energy have no per-phase readings. Each gets its own control with only
            // Text4 bound, which keeps the total in the same slot position as in ulPER and ulPED.
            BizBinding.AddBindings(_watch.KWh_Sum, f => f.Text4, ulPSumE);
            BizBinding.AddBindings(_watch.KWh_Net, f => f.Text4, ulPNetE);

            // The positive reactive-energy phases share ulQEP with KVARh_Received in slot 4, and
            // the negative phases share ulQEN with KVARh_Delivered. Keep these pairings if the
            // controls are relabelled.
            BizBinding.AddBindings(_watch.KVARh_Positive_A, f => f.Text1, ulQEP);
            BizBinding.AddBindings(_watch.KVARh_Positive_B, f => f.Text2, ulQEP);
            BizBinding.AddBindings(_watch.KVARh_Positive_C, f => f.Text3, ulQEP);
            BizBinding.AddBindings(_watch.KVARh_Received, f => f.Text4, ulQEP);

            BizBinding.AddBindings(_watch.KVARh_Negative_A, f => f.Text1, ulQEN);
            BizBinding.AddBindings(_watch.KVARh_Negative_B, f => f.Text2, ulQEN);
            BizBinding.AddBindings(_watch.KVARh_Negative_C, f => f.Text3, ulQEN);
            BizBinding.AddBindings(_watch.KVARh_Delivered, f => f.Text4, ulQEN);

            // As with active energy, reactive sum and net each have their own control and bind
            // only Text4.
            BizBinding.AddBindings(_watch.KVARh_Sum, f => f.Text4, ulQSumE);
            BizBinding.AddBindings(_watch.KVARh_Net, f => f.Text4, ulQNetE);

            // Apparent energy per phase fills slots 1 to 3 and KVAh_Total goes to slot 4. There
            // are no received/delivered or sum/net splits for it here.
            BizBinding.AddBindings(_watch.KVAh_A, f => f.Text1, ulSE);
            BizBinding.AddBindings(_watch.KVAh_B, f => f.Text2, ulSE);
            BizBinding.AddBindings(_watch.KVAh_C, f => f.Text3, ulSE);
            BizBinding.AddBindings(_watch.KVAh_Total, f => f.Text4, ulSE);

            // Frequency and temperature are single values, each bound to Text1 of its own control.
            BizBinding.AddBindings(_watch.Frequency, f => f.Text1, ulFreq);

            BizBinding.AddBindings(_watch.Temperature, f => f.Text1, ulTemp);

            // Phase sequence status is the last binding and, like all except power factor, is
            // bound without a converter argument.
            BizBinding.AddBindings(_watch.Phase_Sequence_Status, f => f.Text1, ulPhSq);
        }

        #endregion Private Instance Methods
    }
}
