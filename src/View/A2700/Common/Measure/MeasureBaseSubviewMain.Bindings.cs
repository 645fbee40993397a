/*
 * Wires a measurement panel's display controls to the values held in _viewSource and lets callers
 * refresh or clear those values. OnLoad first attaches energy converters to nine energy items. It
 * then binds each us-prefixed control to its matching _viewSource item through one shared
 * expression list, and only after that lets the base class raise Load. Once loaded, Apply pushes a
 * StuffMainMeasuredData snapshot into _viewSource, or resets it when given null, and
 * RenewWiringMode retitles the symmetrical-components label for the wiring mode. The close button
 * disposes the control, and the Dispose override releases the designer component container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    public partial class MeasureBaseSubviewMain : UserControl
    {
        /// <summary>
        /// WinForms calls this before the control is first shown, and every binding for the panel
        /// is registered here. _viewSource and the designer-created us controls must therefore
        /// already exist by then.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // One mapping list is reused by every AddBindings call below, and it pairs a control's
            // Text with the bound item's Parameter. The same list instance is passed each time, so
            // changing it would affect every binding created after the change.
            var onlyVisual = new List<ExpressionPair<UserShape>>
            {
                new ExpressionPair<UserShape>(c => c.Text, i => i.Parameter, true, false)
            };

            // Received and delivered energy items get the unsigned converter, net and sum items
            // get the signed one, and KVAh also uses the unsigned one. These assignments run
            // before the bindings region, so each energy item already carries its converter when
            // it is bound.
            _viewSource.KWh_Received.Converter = _converterEnergyUnsigned;
            _viewSource.KWh_Delivered.Converter = _converterEnergyUnsigned;
            _viewSource.KWh_Net.Converter = _converterEnergySigned;
            _viewSource.KWh_Sum.Converter = _converterEnergySigned;
            _viewSource.KVARh_Received.Converter = _converterEnergyUnsigned;
            _viewSource.KVARh_Delivered.Converter = _converterEnergyUnsigned;
            _viewSource.KVARh_Net.Converter = _converterEnergySigned;
            _viewSource.KVARh_Sum.Converter = _converterEnergySigned;
            _viewSource.KVAh.Converter = _converterEnergyUnsigned;


            #region bindings
            // Each call ties one control to the _viewSource item with the same meaning. Pairs are
            // written out by hand, so a new measurement needs both a designer control and its own
            // line here.
            BizBinding.AddBindings(usVoltage_LN_A, _viewSource.Voltage_LN_A, onlyVisual);
            BizBinding.AddBindings(usVoltage_LN_B, _viewSource.Voltage_LN_B, onlyVisual);
            BizBinding.AddBindings(usVoltage_LN_C, _viewSource.Voltage_LN_C, onlyVisual);
            BizBinding.AddBindings(usVoltage_LN_Average, _viewSource.Voltage_LN_Average, onlyVisual);
            BizBinding.AddBindings(usVoltage_LL_AB, _viewSource.Voltage_LL_AB, onlyVisual);
            BizBinding.AddBindings(usVoltage_LL_BC, _viewSource.Voltage_LL_BC, onlyVisual);
            BizBinding.AddBindings(usVoltage_LL_CA, _viewSource.Voltage_LL_CA, onlyVisual);
            BizBinding.AddBindings(usVoltage_LL_Average, _viewSource.Voltage_LL_Average, onlyVisual);

            BizBinding.AddBindings(usVoltage_Fundamental_A, _viewSource.Voltage_Fundamental_A, onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_B, _viewSource.Voltage_Fundamental_B, onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_C, _viewSource.Voltage_Fundamental_C, onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Average, _viewSource.Voltage_Fundamental_Average,
                                   onlyVisual);

            BizBinding.AddBindings(usVoltage_Positive_Sequence, _viewSource.Voltage_Positive_Sequence, onlyVisual);
            BizBinding.AddBindings(usVoltage_Negative_Sequence, _viewSource.Voltage_Negative_Sequence, onlyVisual);
            BizBinding.AddBindings(usVoltage_Zero_Sequence, _viewSource.Voltage_Zero_Sequence, onlyVisual);

            BizBinding.AddBindings(usVoltage_Unbalance_LN, _viewSource.Voltage_Unbalance_LN, onlyVisual);
            BizBinding.AddBindings(usVoltage_Unbalance_LL, _viewSource.Voltage_Unbalance_LL, onlyVisual);
            BizBinding.AddBindings(usVoltage_Unbalance_U0, _viewSource.Voltage_Unbalance_U0, onlyVisual);
            BizBinding.AddBindings(usVoltage_Unbalance_U2, _viewSource.Voltage_Unbalance_U2, onlyVisual);

            // The control names use upper-case THD and TDD while the item names use Thd and Tdd.
            // The pairing comes from the arguments of each call, not from matching names.
            BizBinding.AddBindings(usVoltage_THD_A, _viewSource.Voltage_Thd_A, onlyVisual);
            BizBinding.AddBindings(usVoltage_THD_B, _viewSource.Voltage_Thd_B, onlyVisual);
            BizBinding.AddBindings(usVoltage_THD_C, _viewSource.Voltage_Thd_C, onlyVisual);

            BizBinding.AddBindings(usFrequency, _viewSource.Frequency, onlyVisual);

            // The current bindings follow the same order as the voltage ones: per-phase values,
            // fundamentals, sequence components, unbalance, then distortion figures.
            BizBinding.AddBindings(usCurrent_A, _viewSource.Current_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_B, _viewSource.Current_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_C, _viewSource.Current_C, onlyVisual);
            BizBinding.AddBindings(usCurrent_Average, _viewSource.Current_Average, onlyVisual);

            BizBinding.AddBindings(usCurrent_Fundamental_A, _viewSource.Current_Fundamental_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_Fundamental_B, _viewSource.Current_Fundamental_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_Fundamental_C, _viewSource.Current_Fundamental_C, onlyVisual);
            BizBinding.AddBindings(usCurrent_Fundamental_Average, _viewSource.Current_Fundamental_Average,
                                   onlyVisual);

            BizBinding.AddBindings(usCurrent_Positive_Sequence, _viewSource.Current_Positive_Sequence, onlyVisual);
            BizBinding.AddBindings(usCurrent_Negative_Sequence, _viewSource.Current_Negative_Sequence, onlyVisual);
            BizBinding.AddBindings(usCurrent_Zero_Sequence, _viewSource.Current_Zero_Sequence, onlyVisual);

            BizBinding.AddBindings(usCurrent_Unbalance, _viewSource.Current_Unbalance, onlyVisual);
            BizBinding.AddBindings(usCurrent_Unbalance_U0, _viewSource.Current_Unbalance_U0, onlyVisual);
            BizBinding.AddBindings(usCurrent_Unbalance_U2, _viewSource.Current_Unbalance_U2, onlyVisual);

            BizBinding.AddBindings(usCurrent_THD_A, _viewSource.Current_Thd_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_THD_B, _viewSource.Current_Thd_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_THD_C, _viewSource.Current_Thd_C, onlyVisual);

            BizBinding.AddBindings(usCurrent_TDD_A, _viewSource.Current_Tdd_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_TDD_B, _viewSource.Current_Tdd_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_TDD_C, _viewSource.Current_Tdd_C, onlyVisual);

            BizBinding.AddBindings(usCurrent_Crest_Factor_A, _viewSource.Current_Crest_Factor_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_Crest_Factor_B, _viewSource.Current_Crest_Factor_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_Crest_Factor_C, _viewSource.Current_Crest_Factor_C, onlyVisual);

            BizBinding.AddBindings(usCurrent_K_Factor_A, _viewSource.Current_K_Factor_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_K_Factor_B, _viewSource.Current_K_Factor_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_K_Factor_C, _viewSource.Current_K_Factor_C, onlyVisual);

            BizBinding.AddBindings(usKW_A, _viewSource.KW_A, onlyVisual);
            BizBinding.AddBindings(usKW_B, _viewSource.KW_B, onlyVisual);
            BizBinding.AddBindings(usKW_C, _viewSource.KW_C, onlyVisual);
            BizBinding.AddBindings(usKW_Total, _viewSource.KW_Total, onlyVisual);

            BizBinding.AddBindings(usKVAR_A, _viewSource.KVAR_A, onlyVisual);
            BizBinding.AddBindings(usKVAR_B, _viewSource.KVAR_B, onlyVisual);
            BizBinding.AddBindings(usKVAR_C, _viewSource.KVAR_C, onlyVisual);
            BizBinding.AddBindings(usKVAR_Total, _viewSource.KVAR_Total, onlyVisual);

            BizBinding.AddBindings(usKVA_A, _viewSource.KVA_A, onlyVisual);
            BizBinding.AddBindings(usKVA_B, _viewSource.KVA_B, onlyVisual);
            BizBinding.AddBindings(usKVA_C, _viewSource.KVA_C, onlyVisual);
            BizBinding.AddBindings(usKVA_Total, _viewSource.KVA_Total, onlyVisual);

            BizBinding.AddBindings(usPower_Factor_A, _viewSource.Power_Factor_A, onlyVisual);
            BizBinding.AddBindings(usPower_Factor_B, _viewSource.Power_Factor_B, onlyVisual);
            BizBinding.AddBindings(usPower_Factor_C, _viewSource.Power_Factor_C, onlyVisual);
            BizBinding.AddBindings(usPower_Factor_Total, _viewSource.Power_Factor_Total, onlyVisual);

            BizBinding.AddBindings(usPhase_Angle_State_A, _viewSource.Phase_Angle_State_A, onlyVisual);
            BizBinding.AddBindings(usPhase_Angle_State_B, _viewSource.Phase_Angle_State_B, onlyVisual);
            BizBinding.AddBindings(usPhase_Angle_State_C, _viewSource.Phase_Angle_State_C, onlyVisual);
            BizBinding.AddBindings(usPhase_Angle_State_Total, _viewSource.Phase_Angle_State_Total, onlyVisual);

            BizBinding.AddBindings(usDemand_KW_A, _viewSource.Demand_KW_A, onlyVisual);
            BizBinding.AddBindings(usDemand_KW_B, _viewSource.Demand_KW_B, onlyVisual);
            BizBinding.AddBindings(usDemand_KW_C, _viewSource.Demand_KW_C, onlyVisual);
            BizBinding.AddBindings(usDemand_KW_Total, _viewSource.Demand_KW_Total, onlyVisual);

            BizBinding.AddBindings(usDemand_Current_A, _viewSource.Demand_Current_A, onlyVisual);
            BizBinding.AddBindings(usDemand_Current_B, _viewSource.Demand_Current_B, onlyVisual);
            BizBinding.AddBindings(usDemand_Current_C, _viewSource.Demand_Current_C, onlyVisual);
            BizBinding.AddBindings(usDemand_Current_Average, _viewSource.Demand_Current_Average, onlyVisual);

            // These energy bindings use the items whose converters were set at the top of this
            // method.
            BizBinding.AddBindings(usKWh_Received, _viewSource.KWh_Received, onlyVisual);
            BizBinding.AddBindings(usKWh_Delivered, _viewSource.KWh_Delivered, onlyVisual);
            BizBinding.AddBindings(usKWh_Net, _viewSource.KWh_Net, onlyVisual);
            BizBinding.AddBindings(usKWh_Sum, _viewSource.KWh_Sum, onlyVisual);

            BizBinding.AddBindings(usKVARh_Received, _viewSource.KVARh_Received, onlyVisual);
            BizBinding.AddBindings(usKVARh_Delivered, _viewSource.KVARh_Delivered, onlyVisual);
            BizBinding.AddBindings(usKVARh_Net, _viewSource.KVARh_Net, onlyVisual);
            BizBinding.AddBindings(usKVARh_Sum, _viewSource.KVARh_Sum, onlyVisual);

            BizBinding.AddBindings(usKVAh, _viewSource.KVAh, onlyVisual);

            // Angle items are bound like the rest, with the same shared mapping, and no converter
            // is set for them here.
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LN_A, _viewSource.Voltage_Fundamental_Angle_LN_A,
                                   onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LN_B, _viewSource.Voltage_Fundamental_Angle_LN_B,
                                   onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LN_C, _viewSource.Voltage_Fundamental_Angle_LN_C,
                                   onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LL_AB, _viewSource.Voltage_Fundamental_Angle_LL_AB,
                                   onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LL_BC, _viewSource.Voltage_Fundamental_Angle_LL_BC,
                                   onlyVisual);
            BizBinding.AddBindings(usVoltage_Fundamental_Angle_LL_CA, _viewSource.Voltage_Fundamental_Angle_LL_CA,
                                   onlyVisual);

            BizBinding.AddBindings(usCurrent_Fundamental_Angle_A, _viewSource.Current_Fundamental_Angle_A, onlyVisual);
            BizBinding.AddBindings(usCurrent_Fundamental_Angle_B, _viewSource.Current_Fundamental_Angle_B, onlyVisual);
            BizBinding.AddBindings(usCurrent_Fundamental_Angle_C, _viewSource.Current_Fundamental_Angle_C, onlyVisual);
            #endregion
            // This is called last, so anything handling the Load event sees the bindings already
            // added.
            base.OnLoad(e);
        }


        /// <summary>
        /// This is the outside entry point for refreshing the panel, and all of the work is handed
        /// to _viewSource.
        /// </summary>
        public void Apply(StuffMainMeasuredData data)
        {
            // A null snapshot is not rejected; it takes the reset path instead of being applied.
            if (data != null)
            {
                _viewSource.ApplyChanges(data);                
            }
            else
            {
                // This is reached only when data is null, and it passes nothing, so the reset
                // depends entirely on _viewSource's own state.
                _viewSource.ResetChanges();                
            }
        }

        /// <summary>
        /// Picks the caption of the symmetrical-components label from the wiring mode. For example,
        /// Wiring_3P3W gives "VLL Symmetrical Components [V]", Wiring_3P4W gives "VLN Symmetrical
        /// Components [V]", and null or any other enum value keeps the plain default.
        /// </summary>
        public void RenewWiringMode(WiringMode? mode)
        {
            // This default caption is kept when mode is null or matches neither case in the switch
            // below.
            string text = "Symmetrical Components [V]";
            if (mode.HasValue)
            {

                // Only two modes change the caption; any other value leaves the switch without a
                // default case and keeps the text set above.
                switch (mode.Value)
                {
                    case WiringMode.Wiring_3P3W:
                        text = "VLL Symmetrical Components [V]";
                        break;
                    case WiringMode.Wiring_3P4W:
                        text = "VLN Symmetrical Components [V]";
                        break;

                }
            }
            // The caption is written only when it differs, so calling this again with the same
            // mode leaves the label untouched.
            if (uslVSymmCom.Text != text)
                uslVSymmCom.Text = text;
        }

        /// <summary>
        /// The handler for the panel's own close button disposes the whole control rather than
        /// hiding it.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so the panel leaves its container and a new instance is needed to show it again.
            this.Dispose();
        }

        /// <summary>
        /// This follows the standard dispose pattern: the designer container is released only on an
        /// explicit Dispose call, not when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no component that needs the
            // container, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This is always called, whether disposing is true or not, so the base Control can
            // release its own handle and state.
            base.Dispose(disposing);
        }
    }
}
