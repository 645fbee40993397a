/*
 * Shows a device's recorded maximum values (and the minimum frequency) as grids of read-only value
 * cells grouped under Voltage, Current and Power headings. The owner pushes a
 * `StuffMainMeasuredPeak` snapshot through `Apply`, which only updates the private `_viewSource`;
 * the cells are tied to that source's properties once, in `OnLoad`, through `BizBinding`.
 * `InitializeComponent` builds the static layout in the constructor, so every cell exists before
 * the bindings are made. The close button disposes the control.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure {

    /// <summary>
    /// Hidden from the designer toolbox because it is a composed screen built in code, not a
    /// reusable widget.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasurePeakSubviewMain : System.Windows.Forms.UserControl {
        /// <summary>
        /// White container that fills the control below the title bar and holds all three groups
        /// with their captions and value cells.
        /// </summary>
        private Panel panel1;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitleVoltage;
        private UserLabel userShapeSplit8;
        private UserLabel userShapeSplit5;
        private UserLabel userShapeSplit6;
        private UserLabel userShapeSplit12;
        private UserLabel userShape12;
        private UserLabel userShape10;
        /// <summary>
        /// The `UserShape` fields are the value cells that `OnLoad` binds to `_viewSource`, and the
        /// `UserLabel` fields are fixed captions and column headers. A new cell therefore needs
        /// both a field here and a matching `AddBindings` call, or it stays blank.
        /// </summary>
        private UserShape usVoltage_LL_CA_Max;
        private UserShape usVoltage_LL_Average_Max;
        private UserShape usVoltage_LN_C_Max;
        private UserShape usVoltage_LN_Average_Max;
        private UserLabel userShape9;
        private UserLabel userShape19;
        private UserShape usVoltage_LN_B_Max;
        private UserShape usVoltage_LL_BC_Max;
        private UserLabel userShape8;
        private UserLabel userShape17;
        private UserShape usVoltage_Zero_Sequence_Max;
        private UserShape usVoltage_Negative_Sequence_Max;
        private UserShape usVoltage_Positive_Sequence_Max;
        private UserLabel userShape15;
        private UserLabel userShape205;
        private UserShape usVoltage_LL_AB_Max;
        private UserShape usFrequency_Min;
        private UserShape usFrequency_Max;
        private UserShape usVoltage_LN_A_Max;
        private UserShape usVoltage_A_Thd_Max;
        private UserShape usVoltage_LN_Unbalance_Max;
        private UserShape usVoltage_B_Thd_Max;
        private UserShape usVoltage_LL_Unbalance_Max;
        private UserShape usVoltage_C_Thd_Max;
        private UserShape usVoltage_U0_Unbalance_Max;
        private UserShape usVoltage_U2_Unbalance_Max;
        private UserLabel userShape7;
        private UserLabel userShape14;
        private UserLabel userShape5;
        private UserLabel userShape4;
        private UserLabel userShape18;
        private UserLabel userShape197;
        private UserLabel userShape3;
        private UserLabel userShape16;
        private UserLabel userShape198;
        private UserLabel userShape6;
        private UserLabel userShape199;
        private UserLabel userShape201;
        private UserLabel userShape148;
        private UserGroupLabel userGroupLabel1;
        private UserLabel userShape30;
        private UserLabel userShape31;
        private UserLabel userShape32;
        private UserLabel userShape28;
        private UserLabel userShape29;
        private UserLabel userShape25;
        private UserLabel userShape26;
        private UserLabel userShape27;
        private UserLabel userShape1;
        private UserLabel userShape11;
        private UserLabel userShape20;
        private UserLabel userShape24;
        private UserLabel userShapeSplit7;
        private UserLabel userShapeSplit10;
        private UserShape usCurrent_C_Max;
        private UserShape usCurrent_Average_Max;
        private UserShape usCurrent_B_Max;
        private UserShape usCurrent_Zero_Sequence_Max;
        private UserShape usCurrent_Negative_Sequence_Max;
        private UserShape usCurrent_Positive_Sequence_Max;
        private UserShape usCurrent_Phase_A_Thd_Max;
        private UserShape usCurrent_Phase_A_Tdd_Max;
        private UserShape usCurrent_Phase_B_Thd_Max;
        private UserShape usCurrent_Phase_B_Tdd_Max;
        private UserShape usCurrent_Phase_C_Thd_Max;
        private UserShape usCurrent_Phase_C_Tdd_Max;
        private UserLabel userShape22;
        private UserShape usCurrent_A_Max;
        private UserShape usCurrent_Phase_C_Crest_Factor_Max;
        private UserShape usCurrent_Phase_C_K_Factor_Max;
        private UserShape usCurrent_Phase_B_K_Factor_Max;
        private UserShape usCurrent_Phase_B_Crest_Factor_Max;
        private UserShape usCurrent_Phase_A_K_Factor_Max;
        private UserShape usCurrent_Phase_A_Crest_Factor_Max;
        private UserShape usCurrent_U0_Unbalance_Max;
        private UserShape usCurrent_U2_Unbalance_Max;
        private UserShape usCurrent_Unbalance_Max;
        private UserLabel userShape152;
        private UserLabel userShape158;
        private UserLabel userShape218;
        private UserLabel userShape217;
        private UserGroupLabel userGroupLabel2;
        private UserLabel userShapeSplit9;
        private UserLabel userShapeSplit2;
        private UserLabel userShapeSplit1;
        private UserLabel userShapeSplit13;
        private UserLabel userShape2;
        private UserLabel userShape13;
        private UserLabel userShape21;
        private UserLabel userShape65;
        private UserLabel userShape23;
        private UserLabel userShape64;
        private UserLabel userShape63;
        private UserLabel userShape62;
        private UserShape usDemand_KW_C_Max;
        private UserShape usDemand_Current_C_Max;
        private UserShape usDemand_Current_B_Max;
        private UserShape usDemand_KW_B_Max;
        private UserShape usDemand_KW_Total_Max;
        private UserShape usDemand_Current_Average_Max;
        private UserShape usDemand_KW_A_Max;
        private UserShape usDemand_Current_A_Max;
        private UserShape usKW_C_Max;
        private UserShape usKVAR_C_Max;
        private UserShape usKVA_C_Max;
        private UserLabel userShape188;
        private UserShape usKW_Total_Max;
        private UserShape usKVAR_Total_Max;
        private UserShape usKVA_Total_Max;
        private UserLabel userShape187;
        private UserShape usKVA_B_Max;
        private UserShape usKVAR_B_Max;
        private UserShape usKW_B_Max;
        private UserLabel userShape186;
        private UserShape usKVA_A_Max;
        private UserShape usKVAR_A_Max;
        private UserShape usKW_A_Max;
        private UserLabel userShape185;
        private UserLabel userShapeSplit3;
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Created with the control rather than in `OnLoad`, so `Apply` has a target even if it is
        /// called before the control is loaded and shown.
        /// </summary>
        private MeasurePeakWatchMain _viewSource = new MeasurePeakWatchMain();

        /// <summary>
        /// Disposed in `Dispose` only when not null. `InitializeComponent` never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout. Data bindings wait for `OnLoad`.
        /// </summary>
        public MeasurePeakSubviewMain() {
            InitializeComponent();
        }

        /// <summary>
        /// Wires each value cell to the matching property on `_viewSource`. Each pairing is keyed
        /// by name by hand, so a mismatched pair shows another quantity's value in the wrong cell
        /// without any error.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            // One pattern shared by every call below. It pairs the cell's `Text` with the source
            // item's `Parameter`, and the two flags are passed as given to `BizBinding`.
            var patternList = new List<ExpressionPair<UserShape>>() {
                new ExpressionPair<UserShape>(c => c.Text, i => i.Parameter, true, false),
            };

            // Voltage group: line-to-neutral phases and average, line-to-line pairs and average,
            // symmetrical components, unbalance figures, per-phase THD, then the frequency
            // maximum.
            BizBinding.AddBindings(this.usVoltage_LN_A_Max, this._viewSource.Voltage_LN_A_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LN_B_Max, this._viewSource.Voltage_LN_B_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LN_C_Max, this._viewSource.Voltage_LN_C_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LN_Average_Max, this._viewSource.Voltage_LN_Average_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LL_AB_Max, this._viewSource.Voltage_LL_AB_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LL_BC_Max, this._viewSource.Voltage_LL_BC_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LL_CA_Max, this._viewSource.Voltage_LL_CA_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LL_Average_Max, this._viewSource.Voltage_LL_Average_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_Positive_Sequence_Max, this._viewSource.Voltage_Positive_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_Negative_Sequence_Max, this._viewSource.Voltage_Negative_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_Zero_Sequence_Max, this._viewSource.Voltage_Zero_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LN_Unbalance_Max, this._viewSource.Voltage_LN_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_LL_Unbalance_Max, this._viewSource.Voltage_LL_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_U0_Unbalance_Max, this._viewSource.Voltage_U0_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_U2_Unbalance_Max, this._viewSource.Voltage_U2_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_A_Thd_Max, this._viewSource.Voltage_A_Thd_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_B_Thd_Max, this._viewSource.Voltage_B_Thd_Max, patternList);
            BizBinding.AddBindings(this.usVoltage_C_Thd_Max, this._viewSource.Voltage_C_Thd_Max, patternList);
            BizBinding.AddBindings(this.usFrequency_Max, this._viewSource.Frequency_Max, patternList);

            // Current group, phases and average followed by symmetrical components and the three
            // unbalance figures.
            BizBinding.AddBindings(this.usCurrent_A_Max, this._viewSource.Current_A_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_B_Max, this._viewSource.Current_B_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_C_Max, this._viewSource.Current_C_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Average_Max, this._viewSource.Current_Average_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Positive_Sequence_Max, this._viewSource.Current_Positive_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Negative_Sequence_Max, this._viewSource.Current_Negative_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Zero_Sequence_Max, this._viewSource.Current_Zero_Sequence_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Unbalance_Max, this._viewSource.Current_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_U0_Unbalance_Max, this._viewSource.Current_U0_Unbalance_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_U2_Unbalance_Max, this._viewSource.Current_U2_Unbalance_Max, patternList);

            // Per-phase THD cells, then TDD cells, matching the two rows under the Current
            // heading.
            BizBinding.AddBindings(this.usCurrent_Phase_A_Thd_Max, this._viewSource.Current_Phase_A_Thd_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_B_Thd_Max, this._viewSource.Current_Phase_B_Thd_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_C_Thd_Max, this._viewSource.Current_Phase_C_Thd_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_A_Tdd_Max, this._viewSource.Current_Phase_A_Tdd_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_B_Tdd_Max, this._viewSource.Current_Phase_B_Tdd_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_C_Tdd_Max, this._viewSource.Current_Phase_C_Tdd_Max, patternList);

            // Crest-factor row, then K-factor row, each for phases A to C.
            BizBinding.AddBindings(this.usCurrent_Phase_A_Crest_Factor_Max, this._viewSource.Current_Phase_A_Crest_Factor_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_B_Crest_Factor_Max, this._viewSource.Current_Phase_B_Crest_Factor_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_C_Crest_Factor_Max, this._viewSource.Current_Phase_C_Crest_Factor_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_A_K_Factor_Max, this._viewSource.Current_Phase_A_K_Factor_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_B_K_Factor_Max, this._viewSource.Current_Phase_B_K_Factor_Max, patternList);
            BizBinding.AddBindings(this.usCurrent_Phase_C_K_Factor_Max, this._viewSource.Current_Phase_C_K_Factor_Max, patternList);

            // Power group: active, reactive and apparent peaks per phase plus totals, bound in
            // that row order.
            BizBinding.AddBindings(this.usKW_A_Max, this._viewSource.KW_A_Max, patternList);
            BizBinding.AddBindings(this.usKW_B_Max, this._viewSource.KW_B_Max, patternList);
            BizBinding.AddBindings(this.usKW_C_Max, this._viewSource.KW_C_Max, patternList);
            BizBinding.AddBindings(this.usKW_Total_Max, this._viewSource.KW_Total_Max, patternList);
            BizBinding.AddBindings(this.usKVAR_A_Max, this._viewSource.KVAR_A_Max, patternList);
            BizBinding.AddBindings(this.usKVAR_B_Max, this._viewSource.KVAR_B_Max, patternList);
            BizBinding.AddBindings(this.usKVAR_C_Max, this._viewSource.KVAR_C_Max, patternList);
            BizBinding.AddBindings(this.usKVAR_Total_Max, this._viewSource.KVAR_Total_Max, patternList);
            BizBinding.AddBindings(this.usKVA_A_Max, this._viewSource.KVA_A_Max, patternList);
            BizBinding.AddBindings(this.usKVA_B_Max, this._viewSource.KVA_B_Max, patternList);
            BizBinding.AddBindings(this.usKVA_C_Max, this._viewSource.KVA_C_Max, patternList);
            BizBinding.AddBindings(this.usKVA_Total_Max, this._viewSource.KVA_Total_Max, patternList);

            // Demand active-power peaks per phase and total, shown in the Power group's left half.
            BizBinding.AddBindings(this.usDemand_KW_A_Max, this._viewSource.Demand_KW_A_Max, patternList);
            BizBinding.AddBindings(this.usDemand_KW_B_Max, this._viewSource.Demand_KW_B_Max, patternList);
            BizBinding.AddBindings(this.usDemand_KW_C_Max, this._viewSource.Demand_KW_C_Max, patternList);
            BizBinding.AddBindings(this.usDemand_KW_Total_Max, this._viewSource.Demand_KW_Total_Max, patternList);

            // Demand current peaks, placed in the Current group under the factor rows.
            BizBinding.AddBindings(this.usDemand_Current_A_Max, this._viewSource.Demand_Current_A_Max, patternList);
            BizBinding.AddBindings(this.usDemand_Current_B_Max, this._viewSource.Demand_Current_B_Max, patternList);
            BizBinding.AddBindings(this.usDemand_Current_C_Max, this._viewSource.Demand_Current_C_Max, patternList);
            BizBinding.AddBindings(this.usDemand_Current_Average_Max, this._viewSource.Demand_Current_Average_Max, patternList);

            // The only minimum on the screen, bound separately from the maximum cell above it.
            BizBinding.AddBindings(this.usFrequency_Min, this._viewSource.Frequency_Min, patternList);

            // Called after the bindings exist, so handlers of the `Load` event see cells that are
            // already wired.
            base.OnLoad(e);
        }

        /// <summary>
        /// Entry point for new readings. A non-null snapshot is applied to the view source, and
        /// null clears it through `ResetChanges`. Either way the cells change only through the
        /// bindings made in `OnLoad`.
        /// </summary>
        public void Apply(StuffMainMeasuredPeak data) {
            if (data != null) {
                this._viewSource.ApplyChanges(data);
            } else {
                this._viewSource.ResetChanges();
            }
        }

        /// <summary>
        /// The control closes itself by disposing. WinForms removes a disposed control from its
        /// parent's `Controls`, so any owner still holding a reference must not call `Apply`
        /// afterwards.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            this.Dispose();
        }

        /// <summary>
        /// Standard dispose pattern: managed parts are released only when `disposing` is true,
        /// meaning a call from `Dispose()` and not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is set inside `SuspendLayout`/`ResumeLayout` so positions apply in one pass. The
        /// Voltage group starts at x 10 and the Current group at x 479, each 459×314, and the
        /// 928-wide Power group spans both from y 329. Value cells are 80×22 on an 84-pixel pitch:
        /// 80 width plus a 4-pixel gap. That puts the columns at x 128, 212, 296, 380 on the left
        /// and 597, 681, 765, 849 on the right. Row captions are 109 wide and end where the first
        /// column starts (19 + 109 = 128 and 488 + 109 = 597). Moving one cell without the others
        /// breaks this grid.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShapeSplit9 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit13 = new LanvoNix.Presentation.UserLabel();
            this.userShape2 = new LanvoNix.Presentation.UserLabel();
            this.userShape13 = new LanvoNix.Presentation.UserLabel();
            this.userShape21 = new LanvoNix.Presentation.UserLabel();
            this.userShape65 = new LanvoNix.Presentation.UserLabel();
            this.userShape23 = new LanvoNix.Presentation.UserLabel();
            this.userShape64 = new LanvoNix.Presentation.UserLabel();
            this.userShape63 = new LanvoNix.Presentation.UserLabel();
            this.userShape62 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_KW_C_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_Current_C_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_Current_B_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_KW_B_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_KW_Total_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_Current_Average_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_KW_A_Max = new LanvoNix.Presentation.UserShape();
            this.usDemand_Current_A_Max = new LanvoNix.Presentation.UserShape();
            this.usKW_C_Max = new LanvoNix.Presentation.UserShape();
            this.usKVAR_C_Max = new LanvoNix.Presentation.UserShape();
            this.usKVA_C_Max = new LanvoNix.Presentation.UserShape();
            this.userShape188 = new LanvoNix.Presentation.UserLabel();
            this.usKW_Total_Max = new LanvoNix.Presentation.UserShape();
            this.usKVAR_Total_Max = new LanvoNix.Presentation.UserShape();
            this.usKVA_Total_Max = new LanvoNix.Presentation.UserShape();
            this.userShape187 = new LanvoNix.Presentation.UserLabel();
            this.usKVA_B_Max = new LanvoNix.Presentation.UserShape();
            this.usKVAR_B_Max = new LanvoNix.Presentation.UserShape();
            this.usKW_B_Max = new LanvoNix.Presentation.UserShape();
            this.userShape186 = new LanvoNix.Presentation.UserLabel();
            this.usKVA_A_Max = new LanvoNix.Presentation.UserShape();
            this.usKVAR_A_Max = new LanvoNix.Presentation.UserShape();
            this.usKW_A_Max = new LanvoNix.Presentation.UserShape();
            this.userShape185 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit3 = new LanvoNix.Presentation.UserLabel();
            this.userShape30 = new LanvoNix.Presentation.UserLabel();
            this.userShape31 = new LanvoNix.Presentation.UserLabel();
            this.userShape32 = new LanvoNix.Presentation.UserLabel();
            this.userShape28 = new LanvoNix.Presentation.UserLabel();
            this.userShape29 = new LanvoNix.Presentation.UserLabel();
            this.userShape25 = new LanvoNix.Presentation.UserLabel();
            this.userShape26 = new LanvoNix.Presentation.UserLabel();
            this.userShape27 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.userShape11 = new LanvoNix.Presentation.UserLabel();
            this.userShape20 = new LanvoNix.Presentation.UserLabel();
            this.userShape24 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit7 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit10 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_C_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Average_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_B_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Zero_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Negative_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Positive_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_A_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_A_Tdd_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_B_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_B_Tdd_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_C_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_C_Tdd_Max = new LanvoNix.Presentation.UserShape();
            this.userShape22 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_A_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_C_Crest_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_C_K_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_B_K_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_B_Crest_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_A_K_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Phase_A_Crest_Factor_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_U0_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_U2_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.userShape152 = new LanvoNix.Presentation.UserLabel();
            this.userShape158 = new LanvoNix.Presentation.UserLabel();
            this.userShape218 = new LanvoNix.Presentation.UserLabel();
            this.userShape217 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit8 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit5 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit6 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit12 = new LanvoNix.Presentation.UserLabel();
            this.userShape12 = new LanvoNix.Presentation.UserLabel();
            this.userShape10 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LL_CA_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_Average_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_C_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_Average_Max = new LanvoNix.Presentation.UserShape();
            this.userShape9 = new LanvoNix.Presentation.UserLabel();
            this.userShape19 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LN_B_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_BC_Max = new LanvoNix.Presentation.UserShape();
            this.userShape8 = new LanvoNix.Presentation.UserLabel();
            this.userShape17 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_Zero_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Negative_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Positive_Sequence_Max = new LanvoNix.Presentation.UserShape();
            this.userShape15 = new LanvoNix.Presentation.UserLabel();
            this.userShape205 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LL_AB_Max = new LanvoNix.Presentation.UserShape();
            this.usFrequency_Min = new LanvoNix.Presentation.UserShape();
            this.usFrequency_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_A_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_A_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_B_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_C_Thd_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_U0_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.usVoltage_U2_Unbalance_Max = new LanvoNix.Presentation.UserShape();
            this.userShape7 = new LanvoNix.Presentation.UserLabel();
            this.userShape14 = new LanvoNix.Presentation.UserLabel();
            this.userShape5 = new LanvoNix.Presentation.UserLabel();
            this.userShape4 = new LanvoNix.Presentation.UserLabel();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.userShape197 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userShape198 = new LanvoNix.Presentation.UserLabel();
            this.userShape6 = new LanvoNix.Presentation.UserLabel();
            this.userShape199 = new LanvoNix.Presentation.UserLabel();
            this.userShape201 = new LanvoNix.Presentation.UserLabel();
            this.userShape148 = new LanvoNix.Presentation.UserLabel();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.userGroupLabel2 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.userShapeSplit9);
            this.panel1.Controls.Add(this.userShapeSplit2);
            this.panel1.Controls.Add(this.userShapeSplit1);
            this.panel1.Controls.Add(this.userShapeSplit13);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape13);
            this.panel1.Controls.Add(this.userShape21);
            this.panel1.Controls.Add(this.userShape65);
            this.panel1.Controls.Add(this.userShape23);
            this.panel1.Controls.Add(this.userShape64);
            this.panel1.Controls.Add(this.userShape63);
            this.panel1.Controls.Add(this.userShape62);
            this.panel1.Controls.Add(this.usDemand_KW_C_Max);
            this.panel1.Controls.Add(this.usDemand_Current_C_Max);
            this.panel1.Controls.Add(this.usDemand_Current_B_Max);
            this.panel1.Controls.Add(this.usDemand_KW_B_Max);
            this.panel1.Controls.Add(this.usDemand_KW_Total_Max);
            this.panel1.Controls.Add(this.usDemand_Current_Average_Max);
            this.panel1.Controls.Add(this.usDemand_KW_A_Max);
            this.panel1.Controls.Add(this.usDemand_Current_A_Max);
            this.panel1.Controls.Add(this.usKW_C_Max);
            this.panel1.Controls.Add(this.usKVAR_C_Max);
            this.panel1.Controls.Add(this.usKVA_C_Max);
            this.panel1.Controls.Add(this.userShape188);
            this.panel1.Controls.Add(this.usKW_Total_Max);
            this.panel1.Controls.Add(this.usKVAR_Total_Max);
            this.panel1.Controls.Add(this.usKVA_Total_Max);
            this.panel1.Controls.Add(this.userShape187);
            this.panel1.Controls.Add(this.usKVA_B_Max);
            this.panel1.Controls.Add(this.usKVAR_B_Max);
            this.panel1.Controls.Add(this.usKW_B_Max);
            this.panel1.Controls.Add(this.userShape186);
            this.panel1.Controls.Add(this.usKVA_A_Max);
            this.panel1.Controls.Add(this.usKVAR_A_Max);
            this.panel1.Controls.Add(this.usKW_A_Max);
            this.panel1.Controls.Add(this.userShape185);
            this.panel1.Controls.Add(this.userShapeSplit3);
            this.panel1.Controls.Add(this.userShape30);
            this.panel1.Controls.Add(this.userShape31);
            this.panel1.Controls.Add(this.userShape32);
            this.panel1.Controls.Add(this.userShape28);
            this.panel1.Controls.Add(this.userShape29);
            this.panel1.Controls.Add(this.userShape25);
            this.panel1.Controls.Add(this.userShape26);
            this.panel1.Controls.Add(this.userShape27);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.userShape11);
            this.panel1.Controls.Add(this.userShape20);
            this.panel1.Controls.Add(this.userShape24);
            this.panel1.Controls.Add(this.userShapeSplit7);
            this.panel1.Controls.Add(this.userShapeSplit10);
            this.panel1.Controls.Add(this.usCurrent_C_Max);
            this.panel1.Controls.Add(this.usCurrent_Average_Max);
            this.panel1.Controls.Add(this.usCurrent_B_Max);
            this.panel1.Controls.Add(this.usCurrent_Zero_Sequence_Max);
            this.panel1.Controls.Add(this.usCurrent_Negative_Sequence_Max);
            this.panel1.Controls.Add(this.usCurrent_Positive_Sequence_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_A_Thd_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_A_Tdd_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_B_Thd_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_B_Tdd_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_C_Thd_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_C_Tdd_Max);
            this.panel1.Controls.Add(this.userShape22);
            this.panel1.Controls.Add(this.usCurrent_A_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_C_Crest_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_C_K_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_B_K_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_B_Crest_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_A_K_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_Phase_A_Crest_Factor_Max);
            this.panel1.Controls.Add(this.usCurrent_U0_Unbalance_Max);
            this.panel1.Controls.Add(this.usCurrent_U2_Unbalance_Max);
            this.panel1.Controls.Add(this.usCurrent_Unbalance_Max);
            this.panel1.Controls.Add(this.userShape152);
            this.panel1.Controls.Add(this.userShape158);
            this.panel1.Controls.Add(this.userShape218);
            this.panel1.Controls.Add(this.userShape217);
            this.panel1.Controls.Add(this.userShapeSplit8);
            this.panel1.Controls.Add(this.userShapeSplit5);
            this.panel1.Controls.Add(this.userShapeSplit6);
            this.panel1.Controls.Add(this.userShapeSplit12);
            this.panel1.Controls.Add(this.userShape12);
            this.panel1.Controls.Add(this.userShape10);
            this.panel1.Controls.Add(this.usVoltage_LL_CA_Max);
            this.panel1.Controls.Add(this.usVoltage_LL_Average_Max);
            this.panel1.Controls.Add(this.usVoltage_LN_C_Max);
            this.panel1.Controls.Add(this.usVoltage_LN_Average_Max);
            this.panel1.Controls.Add(this.userShape9);
            this.panel1.Controls.Add(this.userShape19);
            this.panel1.Controls.Add(this.usVoltage_LN_B_Max);
            this.panel1.Controls.Add(this.usVoltage_LL_BC_Max);
            this.panel1.Controls.Add(this.userShape8);
            this.panel1.Controls.Add(this.userShape17);
            this.panel1.Controls.Add(this.usVoltage_Zero_Sequence_Max);
            this.panel1.Controls.Add(this.usVoltage_Negative_Sequence_Max);
            this.panel1.Controls.Add(this.usVoltage_Positive_Sequence_Max);
            this.panel1.Controls.Add(this.userShape15);
            this.panel1.Controls.Add(this.userShape205);
            this.panel1.Controls.Add(this.usVoltage_LL_AB_Max);
            this.panel1.Controls.Add(this.usFrequency_Min);
            this.panel1.Controls.Add(this.usFrequency_Max);
            this.panel1.Controls.Add(this.usVoltage_LN_A_Max);
            this.panel1.Controls.Add(this.usVoltage_A_Thd_Max);
            this.panel1.Controls.Add(this.usVoltage_LN_Unbalance_Max);
            this.panel1.Controls.Add(this.usVoltage_B_Thd_Max);
            this.panel1.Controls.Add(this.usVoltage_LL_Unbalance_Max);
            this.panel1.Controls.Add(this.usVoltage_C_Thd_Max);
            this.panel1.Controls.Add(this.usVoltage_U0_Unbalance_Max);
            this.panel1.Controls.Add(this.usVoltage_U2_Unbalance_Max);
            this.panel1.Controls.Add(this.userShape7);
            this.panel1.Controls.Add(this.userShape14);
            this.panel1.Controls.Add(this.userShape5);
            this.panel1.Controls.Add(this.userShape4);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape197);
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShape198);
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.userShape199);
            this.panel1.Controls.Add(this.userShape201);
            this.panel1.Controls.Add(this.userShape148);
            this.panel1.Controls.Add(this.userGroupLabel1);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Controls.Add(this.userGroupLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(948, 467);
            this.panel1.TabIndex = 2;
            // 
            // userShapeSplit9
            // 
            this.userShapeSplit9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit9.AllowNarrowSetWidth = true;
            this.userShapeSplit9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit9.Location = new System.Drawing.Point(488, 374);
            this.userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit9.MaximumRatio = 0.95F;
            this.userShapeSplit9.Name = "userShapeSplit9";
            this.userShapeSplit9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit9.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit9.TabIndex = 111;
            this.userShapeSplit9.Text = "Active Max [W]";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit2.Location = new System.Drawing.Point(488, 400);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit2.MaximumRatio = 0.95F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit2.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit2.TabIndex = 116;
            this.userShapeSplit2.Text = "Reactive Max [VAR]";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.AllowNarrowSetWidth = true;
            this.userShapeSplit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(488, 286);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit1.MaximumRatio = 0.95F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit1.Size = new System.Drawing.Size(109, 24);
            this.userShapeSplit1.TabIndex = 92;
            this.userShapeSplit1.Text = "Demand Current Max [A]";
            // 
            // userShapeSplit13
            // 
            this.userShapeSplit13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit13.AllowNarrowSetWidth = true;
            this.userShapeSplit13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit13.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit13.IsSplit = true;
            this.userShapeSplit13.Location = new System.Drawing.Point(19, 370);
            this.userShapeSplit13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit13.MaximumRatio = 0.95F;
            this.userShapeSplit13.Name = "userShapeSplit13";
            this.userShapeSplit13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit13.Size = new System.Drawing.Size(109, 24);
            this.userShapeSplit13.TabIndex = 98;
            this.userShapeSplit13.Text = "Demand Active Power Max [W]";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.Red;
            this.userShape2.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape2.ForeColor = System.Drawing.Color.White;
            this.userShape2.Location = new System.Drawing.Point(681, 276);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape2.Size = new System.Drawing.Size(80, 11);
            this.userShape2.TabIndex = 89;
            this.userShape2.Text = "B";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColor = System.Drawing.Color.Black;
            this.userShape13.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape13.ForeColor = System.Drawing.Color.White;
            this.userShape13.Location = new System.Drawing.Point(597, 276);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape13.Size = new System.Drawing.Size(80, 11);
            this.userShape13.TabIndex = 88;
            this.userShape13.Text = "A";
            // 
            // userShape21
            // 
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape21.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape21.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape21.ForeColor = System.Drawing.Color.White;
            this.userShape21.Location = new System.Drawing.Point(765, 276);
            this.userShape21.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape21.Name = "userShape21";
            this.userShape21.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape21.Size = new System.Drawing.Size(80, 11);
            this.userShape21.TabIndex = 90;
            this.userShape21.Text = "C";
            // 
            // userShape65
            // 
            this.userShape65.AllowNarrowSetWidth = true;
            this.userShape65.BackColor = System.Drawing.Color.Red;
            this.userShape65.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape65.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape65.ForeColor = System.Drawing.Color.White;
            this.userShape65.Location = new System.Drawing.Point(212, 362);
            this.userShape65.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape65.Name = "userShape65";
            this.userShape65.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape65.Size = new System.Drawing.Size(80, 11);
            this.userShape65.TabIndex = 100;
            this.userShape65.Text = "B";
            // 
            // userShape23
            // 
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape23.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape23.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape23.Location = new System.Drawing.Point(849, 276);
            this.userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape23.Name = "userShape23";
            this.userShape23.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape23.Size = new System.Drawing.Size(80, 11);
            this.userShape23.TabIndex = 91;
            this.userShape23.Text = "Average";
            // 
            // userShape64
            // 
            this.userShape64.AllowNarrowSetWidth = true;
            this.userShape64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape64.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape64.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape64.Location = new System.Drawing.Point(380, 362);
            this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape64.Name = "userShape64";
            this.userShape64.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape64.Size = new System.Drawing.Size(80, 11);
            this.userShape64.TabIndex = 102;
            this.userShape64.Text = "Total";
            // 
            // userShape63
            // 
            this.userShape63.AllowNarrowSetWidth = true;
            this.userShape63.BackColor = System.Drawing.Color.Black;
            this.userShape63.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape63.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape63.ForeColor = System.Drawing.Color.White;
            this.userShape63.Location = new System.Drawing.Point(128, 362);
            this.userShape63.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape63.Name = "userShape63";
            this.userShape63.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape63.Size = new System.Drawing.Size(80, 11);
            this.userShape63.TabIndex = 99;
            this.userShape63.Text = "A";
            // 
            // userShape62
            // 
            this.userShape62.AllowNarrowSetWidth = true;
            this.userShape62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape62.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape62.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape62.ForeColor = System.Drawing.Color.White;
            this.userShape62.Location = new System.Drawing.Point(296, 362);
            this.userShape62.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape62.Name = "userShape62";
            this.userShape62.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape62.Size = new System.Drawing.Size(80, 11);
            this.userShape62.TabIndex = 101;
            this.userShape62.Text = "C";
            // 
            // usDemand_KW_C_Max
            // 
            this.usDemand_KW_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_C_Max.AllowNarrowSetWidth = true;
            this.usDemand_KW_C_Max.BorderCorner = 0;
            this.usDemand_KW_C_Max.CustomObject = null;
            this.usDemand_KW_C_Max.Location = new System.Drawing.Point(296, 374);
            this.usDemand_KW_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_C_Max.Name = "usDemand_KW_C_Max";
            this.usDemand_KW_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_KW_C_Max.TabIndex = 105;
            // 
            // usDemand_Current_C_Max
            // 
            this.usDemand_Current_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_C_Max.AllowNarrowSetWidth = true;
            this.usDemand_Current_C_Max.BorderCorner = 0;
            this.usDemand_Current_C_Max.CustomObject = null;
            this.usDemand_Current_C_Max.Location = new System.Drawing.Point(765, 288);
            this.usDemand_Current_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_C_Max.Name = "usDemand_Current_C_Max";
            this.usDemand_Current_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_Current_C_Max.TabIndex = 95;
            // 
            // usDemand_Current_B_Max
            // 
            this.usDemand_Current_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_B_Max.AllowNarrowSetWidth = true;
            this.usDemand_Current_B_Max.BorderCorner = 0;
            this.usDemand_Current_B_Max.CustomObject = null;
            this.usDemand_Current_B_Max.Location = new System.Drawing.Point(681, 288);
            this.usDemand_Current_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_B_Max.Name = "usDemand_Current_B_Max";
            this.usDemand_Current_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_Current_B_Max.TabIndex = 94;
            // 
            // usDemand_KW_B_Max
            // 
            this.usDemand_KW_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_B_Max.AllowNarrowSetWidth = true;
            this.usDemand_KW_B_Max.BorderCorner = 0;
            this.usDemand_KW_B_Max.CustomObject = null;
            this.usDemand_KW_B_Max.Location = new System.Drawing.Point(212, 374);
            this.usDemand_KW_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_B_Max.Name = "usDemand_KW_B_Max";
            this.usDemand_KW_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_KW_B_Max.TabIndex = 104;
            // 
            // usDemand_KW_Total_Max
            // 
            this.usDemand_KW_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Total_Max.AllowNarrowSetWidth = true;
            this.usDemand_KW_Total_Max.BorderCorner = 0;
            this.usDemand_KW_Total_Max.CustomObject = null;
            this.usDemand_KW_Total_Max.Location = new System.Drawing.Point(380, 374);
            this.usDemand_KW_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Total_Max.Name = "usDemand_KW_Total_Max";
            this.usDemand_KW_Total_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_Total_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_Total_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_Total_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_KW_Total_Max.TabIndex = 106;
            // 
            // usDemand_Current_Average_Max
            // 
            this.usDemand_Current_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Average_Max.AllowNarrowSetWidth = true;
            this.usDemand_Current_Average_Max.BorderCorner = 0;
            this.usDemand_Current_Average_Max.CustomObject = null;
            this.usDemand_Current_Average_Max.Location = new System.Drawing.Point(849, 288);
            this.usDemand_Current_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Average_Max.Name = "usDemand_Current_Average_Max";
            this.usDemand_Current_Average_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_Average_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_Average_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_Current_Average_Max.TabIndex = 96;
            // 
            // usDemand_KW_A_Max
            // 
            this.usDemand_KW_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_A_Max.AllowNarrowSetWidth = true;
            this.usDemand_KW_A_Max.BorderCorner = 0;
            this.usDemand_KW_A_Max.CustomObject = null;
            this.usDemand_KW_A_Max.Location = new System.Drawing.Point(128, 374);
            this.usDemand_KW_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_A_Max.Name = "usDemand_KW_A_Max";
            this.usDemand_KW_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_KW_A_Max.TabIndex = 103;
            // 
            // usDemand_Current_A_Max
            // 
            this.usDemand_Current_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_A_Max.AllowNarrowSetWidth = true;
            this.usDemand_Current_A_Max.BorderCorner = 0;
            this.usDemand_Current_A_Max.CustomObject = null;
            this.usDemand_Current_A_Max.Location = new System.Drawing.Point(597, 288);
            this.usDemand_Current_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_A_Max.Name = "usDemand_Current_A_Max";
            this.usDemand_Current_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usDemand_Current_A_Max.TabIndex = 93;
            // 
            // usKW_C_Max
            // 
            this.usKW_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_C_Max.AllowNarrowSetWidth = true;
            this.usKW_C_Max.BorderCorner = 0;
            this.usKW_C_Max.CustomObject = null;
            this.usKW_C_Max.Location = new System.Drawing.Point(765, 374);
            this.usKW_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_C_Max.Name = "usKW_C_Max";
            this.usKW_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKW_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usKW_C_Max.TabIndex = 114;
            // 
            // usKVAR_C_Max
            // 
            this.usKVAR_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_C_Max.AllowNarrowSetWidth = true;
            this.usKVAR_C_Max.BorderCorner = 0;
            this.usKVAR_C_Max.CustomObject = null;
            this.usKVAR_C_Max.Location = new System.Drawing.Point(765, 400);
            this.usKVAR_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_C_Max.Name = "usKVAR_C_Max";
            this.usKVAR_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVAR_C_Max.TabIndex = 119;
            // 
            // usKVA_C_Max
            // 
            this.usKVA_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_C_Max.AllowNarrowSetWidth = true;
            this.usKVA_C_Max.BorderCorner = 0;
            this.usKVA_C_Max.CustomObject = null;
            this.usKVA_C_Max.Location = new System.Drawing.Point(765, 426);
            this.usKVA_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_C_Max.Name = "usKVA_C_Max";
            this.usKVA_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVA_C_Max.TabIndex = 124;
            // 
            // userShape188
            // 
            this.userShape188.AllowNarrowSetWidth = true;
            this.userShape188.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape188.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape188.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape188.Location = new System.Drawing.Point(849, 362);
            this.userShape188.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape188.Name = "userShape188";
            this.userShape188.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape188.Size = new System.Drawing.Size(80, 11);
            this.userShape188.TabIndex = 110;
            this.userShape188.Text = "Total";
            // 
            // usKW_Total_Max
            // 
            this.usKW_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_Total_Max.AllowNarrowSetWidth = true;
            this.usKW_Total_Max.BorderCorner = 0;
            this.usKW_Total_Max.CustomObject = null;
            this.usKW_Total_Max.Location = new System.Drawing.Point(849, 374);
            this.usKW_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_Total_Max.Name = "usKW_Total_Max";
            this.usKW_Total_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKW_Total_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_Total_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_Total_Max.Size = new System.Drawing.Size(80, 22);
            this.usKW_Total_Max.TabIndex = 115;
            // 
            // usKVAR_Total_Max
            // 
            this.usKVAR_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total_Max.AllowNarrowSetWidth = true;
            this.usKVAR_Total_Max.BorderCorner = 0;
            this.usKVAR_Total_Max.CustomObject = null;
            this.usKVAR_Total_Max.Location = new System.Drawing.Point(849, 400);
            this.usKVAR_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_Total_Max.Name = "usKVAR_Total_Max";
            this.usKVAR_Total_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_Total_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_Total_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_Total_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVAR_Total_Max.TabIndex = 120;
            // 
            // usKVA_Total_Max
            // 
            this.usKVA_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_Total_Max.AllowNarrowSetWidth = true;
            this.usKVA_Total_Max.BorderCorner = 0;
            this.usKVA_Total_Max.CustomObject = null;
            this.usKVA_Total_Max.Location = new System.Drawing.Point(849, 426);
            this.usKVA_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_Total_Max.Name = "usKVA_Total_Max";
            this.usKVA_Total_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_Total_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_Total_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_Total_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVA_Total_Max.TabIndex = 125;
            // 
            // userShape187
            // 
            this.userShape187.AllowNarrowSetWidth = true;
            this.userShape187.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape187.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape187.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape187.ForeColor = System.Drawing.Color.White;
            this.userShape187.Location = new System.Drawing.Point(765, 362);
            this.userShape187.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape187.Name = "userShape187";
            this.userShape187.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape187.Size = new System.Drawing.Size(80, 11);
            this.userShape187.TabIndex = 109;
            this.userShape187.Text = "C";
            // 
            // usKVA_B_Max
            // 
            this.usKVA_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_B_Max.AllowNarrowSetWidth = true;
            this.usKVA_B_Max.BorderCorner = 0;
            this.usKVA_B_Max.CustomObject = null;
            this.usKVA_B_Max.Location = new System.Drawing.Point(681, 426);
            this.usKVA_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_B_Max.Name = "usKVA_B_Max";
            this.usKVA_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVA_B_Max.TabIndex = 123;
            // 
            // usKVAR_B_Max
            // 
            this.usKVAR_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_B_Max.AllowNarrowSetWidth = true;
            this.usKVAR_B_Max.BorderCorner = 0;
            this.usKVAR_B_Max.CustomObject = null;
            this.usKVAR_B_Max.Location = new System.Drawing.Point(681, 400);
            this.usKVAR_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_B_Max.Name = "usKVAR_B_Max";
            this.usKVAR_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVAR_B_Max.TabIndex = 118;
            // 
            // usKW_B_Max
            // 
            this.usKW_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_B_Max.AllowNarrowSetWidth = true;
            this.usKW_B_Max.BorderCorner = 0;
            this.usKW_B_Max.CustomObject = null;
            this.usKW_B_Max.Location = new System.Drawing.Point(681, 374);
            this.usKW_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_B_Max.Name = "usKW_B_Max";
            this.usKW_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKW_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usKW_B_Max.TabIndex = 113;
            // 
            // userShape186
            // 
            this.userShape186.AllowNarrowSetWidth = true;
            this.userShape186.BackColor = System.Drawing.Color.Red;
            this.userShape186.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape186.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape186.ForeColor = System.Drawing.Color.White;
            this.userShape186.Location = new System.Drawing.Point(681, 362);
            this.userShape186.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape186.Name = "userShape186";
            this.userShape186.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape186.Size = new System.Drawing.Size(80, 11);
            this.userShape186.TabIndex = 108;
            this.userShape186.Text = "B";
            // 
            // usKVA_A_Max
            // 
            this.usKVA_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_A_Max.AllowNarrowSetWidth = true;
            this.usKVA_A_Max.BorderCorner = 0;
            this.usKVA_A_Max.CustomObject = null;
            this.usKVA_A_Max.Location = new System.Drawing.Point(597, 426);
            this.usKVA_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_A_Max.Name = "usKVA_A_Max";
            this.usKVA_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVA_A_Max.TabIndex = 122;
            // 
            // usKVAR_A_Max
            // 
            this.usKVAR_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_A_Max.AllowNarrowSetWidth = true;
            this.usKVAR_A_Max.BorderCorner = 0;
            this.usKVAR_A_Max.CustomObject = null;
            this.usKVAR_A_Max.Location = new System.Drawing.Point(597, 400);
            this.usKVAR_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_A_Max.Name = "usKVAR_A_Max";
            this.usKVAR_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usKVAR_A_Max.TabIndex = 117;
            // 
            // usKW_A_Max
            // 
            this.usKW_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_A_Max.AllowNarrowSetWidth = true;
            this.usKW_A_Max.BorderCorner = 0;
            this.usKW_A_Max.CustomObject = null;
            this.usKW_A_Max.Location = new System.Drawing.Point(597, 374);
            this.usKW_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_A_Max.Name = "usKW_A_Max";
            this.usKW_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usKW_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usKW_A_Max.TabIndex = 112;
            // 
            // userShape185
            // 
            this.userShape185.AllowNarrowSetWidth = true;
            this.userShape185.BackColor = System.Drawing.Color.Black;
            this.userShape185.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape185.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape185.ForeColor = System.Drawing.Color.White;
            this.userShape185.Location = new System.Drawing.Point(597, 362);
            this.userShape185.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape185.Name = "userShape185";
            this.userShape185.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape185.Size = new System.Drawing.Size(80, 11);
            this.userShape185.TabIndex = 107;
            this.userShape185.Text = "A";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit3.AllowNarrowSetWidth = true;
            this.userShapeSplit3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit3.Location = new System.Drawing.Point(488, 426);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit3.MaximumRatio = 0.95F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit3.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit3.TabIndex = 121;
            this.userShapeSplit3.Text = "Apparent Max [VA]";
            // 
            // userShape30
            // 
            this.userShape30.AllowNarrowSetWidth = true;
            this.userShape30.BackColor = System.Drawing.Color.Black;
            this.userShape30.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape30.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape30.ForeColor = System.Drawing.Color.White;
            this.userShape30.Location = new System.Drawing.Point(597, 158);
            this.userShape30.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape30.Name = "userShape30";
            this.userShape30.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape30.Size = new System.Drawing.Size(80, 11);
            this.userShape30.TabIndex = 69;
            this.userShape30.Text = "A";
            // 
            // userShape31
            // 
            this.userShape31.AllowNarrowSetWidth = true;
            this.userShape31.BackColor = System.Drawing.Color.Red;
            this.userShape31.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape31.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape31.ForeColor = System.Drawing.Color.White;
            this.userShape31.Location = new System.Drawing.Point(681, 158);
            this.userShape31.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape31.Name = "userShape31";
            this.userShape31.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape31.Size = new System.Drawing.Size(80, 11);
            this.userShape31.TabIndex = 70;
            this.userShape31.Text = "B";
            // 
            // userShape32
            // 
            this.userShape32.AllowNarrowSetWidth = true;
            this.userShape32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape32.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape32.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape32.ForeColor = System.Drawing.Color.White;
            this.userShape32.Location = new System.Drawing.Point(765, 158);
            this.userShape32.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape32.Name = "userShape32";
            this.userShape32.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape32.Size = new System.Drawing.Size(80, 11);
            this.userShape32.TabIndex = 71;
            this.userShape32.Text = "C";
            // 
            // userShape28
            // 
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape28.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape28.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape28.Location = new System.Drawing.Point(681, 118);
            this.userShape28.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape28.Name = "userShape28";
            this.userShape28.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape28.Size = new System.Drawing.Size(80, 11);
            this.userShape28.TabIndex = 63;
            this.userShape28.Text = "U0";
            // 
            // userShape29
            // 
            this.userShape29.AllowNarrowSetWidth = true;
            this.userShape29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape29.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape29.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape29.Location = new System.Drawing.Point(765, 118);
            this.userShape29.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape29.Name = "userShape29";
            this.userShape29.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape29.Size = new System.Drawing.Size(80, 11);
            this.userShape29.TabIndex = 64;
            this.userShape29.Text = "U2";
            // 
            // userShape25
            // 
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape25.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape25.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape25.Location = new System.Drawing.Point(597, 78);
            this.userShape25.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape25.Name = "userShape25";
            this.userShape25.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape25.Size = new System.Drawing.Size(80, 11);
            this.userShape25.TabIndex = 56;
            this.userShape25.Text = "Positive";
            // 
            // userShape26
            // 
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape26.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape26.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape26.Location = new System.Drawing.Point(681, 78);
            this.userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape26.Name = "userShape26";
            this.userShape26.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape26.Size = new System.Drawing.Size(80, 11);
            this.userShape26.TabIndex = 57;
            this.userShape26.Text = "Negative";
            // 
            // userShape27
            // 
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape27.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape27.Location = new System.Drawing.Point(765, 78);
            this.userShape27.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape27.Name = "userShape27";
            this.userShape27.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape27.Size = new System.Drawing.Size(80, 11);
            this.userShape27.TabIndex = 58;
            this.userShape27.Text = "Zero";
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape1.Location = new System.Drawing.Point(849, 38);
            this.userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(80, 11);
            this.userShape1.TabIndex = 50;
            this.userShape1.Text = "Average";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape11.ForeColor = System.Drawing.Color.White;
            this.userShape11.Location = new System.Drawing.Point(765, 38);
            this.userShape11.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape11.Size = new System.Drawing.Size(80, 11);
            this.userShape11.TabIndex = 49;
            this.userShape11.Text = "C";
            // 
            // userShape20
            // 
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.BackColor = System.Drawing.Color.Red;
            this.userShape20.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape20.ForeColor = System.Drawing.Color.White;
            this.userShape20.Location = new System.Drawing.Point(681, 38);
            this.userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape20.Name = "userShape20";
            this.userShape20.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape20.Size = new System.Drawing.Size(80, 11);
            this.userShape20.TabIndex = 48;
            this.userShape20.Text = "B";
            // 
            // userShape24
            // 
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.BackColor = System.Drawing.Color.Black;
            this.userShape24.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape24.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape24.ForeColor = System.Drawing.Color.White;
            this.userShape24.Location = new System.Drawing.Point(597, 38);
            this.userShape24.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape24.Name = "userShape24";
            this.userShape24.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape24.Size = new System.Drawing.Size(80, 11);
            this.userShape24.TabIndex = 47;
            this.userShape24.Text = "A";
            // 
            // userShapeSplit7
            // 
            this.userShapeSplit7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit7.AllowNarrowSetWidth = true;
            this.userShapeSplit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit7.Location = new System.Drawing.Point(488, 130);
            this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit7.MaximumRatio = 0.95F;
            this.userShapeSplit7.Name = "userShapeSplit7";
            this.userShapeSplit7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit7.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit7.TabIndex = 65;
            this.userShapeSplit7.Text = "Unbalance Max [%]";
            // 
            // userShapeSplit10
            // 
            this.userShapeSplit10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit10.AllowNarrowSetWidth = true;
            this.userShapeSplit10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit10.IsSplit = true;
            this.userShapeSplit10.Location = new System.Drawing.Point(488, 88);
            this.userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit10.MaximumRatio = 0.95F;
            this.userShapeSplit10.Name = "userShapeSplit10";
            this.userShapeSplit10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit10.Size = new System.Drawing.Size(109, 24);
            this.userShapeSplit10.TabIndex = 59;
            this.userShapeSplit10.Text = "Symmetrical Component Max [A]";
            // 
            // usCurrent_C_Max
            // 
            this.usCurrent_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_C_Max.AllowNarrowSetWidth = true;
            this.usCurrent_C_Max.BorderCorner = 0;
            this.usCurrent_C_Max.CustomObject = null;
            this.usCurrent_C_Max.Location = new System.Drawing.Point(765, 50);
            this.usCurrent_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_C_Max.Name = "usCurrent_C_Max";
            this.usCurrent_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_C_Max.TabIndex = 54;
            // 
            // usCurrent_Average_Max
            // 
            this.usCurrent_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Average_Max.BorderCorner = 0;
            this.usCurrent_Average_Max.CustomObject = null;
            this.usCurrent_Average_Max.Location = new System.Drawing.Point(849, 50);
            this.usCurrent_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Average_Max.Name = "usCurrent_Average_Max";
            this.usCurrent_Average_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Average_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Average_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Average_Max.TabIndex = 55;
            // 
            // usCurrent_B_Max
            // 
            this.usCurrent_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_B_Max.AllowNarrowSetWidth = true;
            this.usCurrent_B_Max.BorderCorner = 0;
            this.usCurrent_B_Max.CustomObject = null;
            this.usCurrent_B_Max.Location = new System.Drawing.Point(681, 50);
            this.usCurrent_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_B_Max.Name = "usCurrent_B_Max";
            this.usCurrent_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_B_Max.TabIndex = 53;
            // 
            // usCurrent_Zero_Sequence_Max
            // 
            this.usCurrent_Zero_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Zero_Sequence_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Zero_Sequence_Max.BorderCorner = 0;
            this.usCurrent_Zero_Sequence_Max.CustomObject = null;
            this.usCurrent_Zero_Sequence_Max.Location = new System.Drawing.Point(765, 90);
            this.usCurrent_Zero_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Zero_Sequence_Max.Name = "usCurrent_Zero_Sequence_Max";
            this.usCurrent_Zero_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Zero_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Zero_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Zero_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Zero_Sequence_Max.TabIndex = 62;
            // 
            // usCurrent_Negative_Sequence_Max
            // 
            this.usCurrent_Negative_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Negative_Sequence_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Negative_Sequence_Max.BorderCorner = 0;
            this.usCurrent_Negative_Sequence_Max.CustomObject = null;
            this.usCurrent_Negative_Sequence_Max.Location = new System.Drawing.Point(681, 90);
            this.usCurrent_Negative_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Negative_Sequence_Max.Name = "usCurrent_Negative_Sequence_Max";
            this.usCurrent_Negative_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Negative_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Negative_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Negative_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Negative_Sequence_Max.TabIndex = 61;
            // 
            // usCurrent_Positive_Sequence_Max
            // 
            this.usCurrent_Positive_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Positive_Sequence_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Positive_Sequence_Max.BorderCorner = 0;
            this.usCurrent_Positive_Sequence_Max.CustomObject = null;
            this.usCurrent_Positive_Sequence_Max.Location = new System.Drawing.Point(597, 90);
            this.usCurrent_Positive_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Positive_Sequence_Max.Name = "usCurrent_Positive_Sequence_Max";
            this.usCurrent_Positive_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Positive_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Positive_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Positive_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Positive_Sequence_Max.TabIndex = 60;
            // 
            // usCurrent_Phase_A_Thd_Max
            // 
            this.usCurrent_Phase_A_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_A_Thd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_A_Thd_Max.BorderCorner = 0;
            this.usCurrent_Phase_A_Thd_Max.CustomObject = null;
            this.usCurrent_Phase_A_Thd_Max.Location = new System.Drawing.Point(597, 170);
            this.usCurrent_Phase_A_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_A_Thd_Max.Name = "usCurrent_Phase_A_Thd_Max";
            this.usCurrent_Phase_A_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_A_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_A_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_A_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_A_Thd_Max.TabIndex = 73;
            // 
            // usCurrent_Phase_A_Tdd_Max
            // 
            this.usCurrent_Phase_A_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_A_Tdd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_A_Tdd_Max.BorderCorner = 0;
            this.usCurrent_Phase_A_Tdd_Max.CustomObject = null;
            this.usCurrent_Phase_A_Tdd_Max.Location = new System.Drawing.Point(597, 196);
            this.usCurrent_Phase_A_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_A_Tdd_Max.Name = "usCurrent_Phase_A_Tdd_Max";
            this.usCurrent_Phase_A_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_A_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_A_Tdd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_A_Tdd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_A_Tdd_Max.TabIndex = 77;
            // 
            // usCurrent_Phase_B_Thd_Max
            // 
            this.usCurrent_Phase_B_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_B_Thd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_B_Thd_Max.BorderCorner = 0;
            this.usCurrent_Phase_B_Thd_Max.CustomObject = null;
            this.usCurrent_Phase_B_Thd_Max.Location = new System.Drawing.Point(681, 170);
            this.usCurrent_Phase_B_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_B_Thd_Max.Name = "usCurrent_Phase_B_Thd_Max";
            this.usCurrent_Phase_B_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_B_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_B_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_B_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_B_Thd_Max.TabIndex = 74;
            // 
            // usCurrent_Phase_B_Tdd_Max
            // 
            this.usCurrent_Phase_B_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_B_Tdd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_B_Tdd_Max.BorderCorner = 0;
            this.usCurrent_Phase_B_Tdd_Max.CustomObject = null;
            this.usCurrent_Phase_B_Tdd_Max.Location = new System.Drawing.Point(681, 196);
            this.usCurrent_Phase_B_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_B_Tdd_Max.Name = "usCurrent_Phase_B_Tdd_Max";
            this.usCurrent_Phase_B_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_B_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_B_Tdd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_B_Tdd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_B_Tdd_Max.TabIndex = 78;
            // 
            // usCurrent_Phase_C_Thd_Max
            // 
            this.usCurrent_Phase_C_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_C_Thd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_C_Thd_Max.BorderCorner = 0;
            this.usCurrent_Phase_C_Thd_Max.CustomObject = null;
            this.usCurrent_Phase_C_Thd_Max.Location = new System.Drawing.Point(765, 170);
            this.usCurrent_Phase_C_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_C_Thd_Max.Name = "usCurrent_Phase_C_Thd_Max";
            this.usCurrent_Phase_C_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_C_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_C_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_C_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_C_Thd_Max.TabIndex = 75;
            // 
            // usCurrent_Phase_C_Tdd_Max
            // 
            this.usCurrent_Phase_C_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_C_Tdd_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_C_Tdd_Max.BorderCorner = 0;
            this.usCurrent_Phase_C_Tdd_Max.CustomObject = null;
            this.usCurrent_Phase_C_Tdd_Max.Location = new System.Drawing.Point(765, 196);
            this.usCurrent_Phase_C_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_C_Tdd_Max.Name = "usCurrent_Phase_C_Tdd_Max";
            this.usCurrent_Phase_C_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_C_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_C_Tdd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_C_Tdd_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_C_Tdd_Max.TabIndex = 79;
            // 
            // userShape22
            // 
            this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape22.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape22.Location = new System.Drawing.Point(488, 50);
            this.userShape22.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape22.MaximumRatio = 0.95F;
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new System.Drawing.Point(1, 0);
            this.userShape22.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape22.Size = new System.Drawing.Size(109, 22);
            this.userShape22.TabIndex = 51;
            this.userShape22.Text = "Phase Max [A]";
            // 
            // usCurrent_A_Max
            // 
            this.usCurrent_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_A_Max.AllowNarrowSetWidth = true;
            this.usCurrent_A_Max.BorderCorner = 0;
            this.usCurrent_A_Max.CustomObject = null;
            this.usCurrent_A_Max.Location = new System.Drawing.Point(597, 50);
            this.usCurrent_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_A_Max.Name = "usCurrent_A_Max";
            this.usCurrent_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_A_Max.TabIndex = 52;
            // 
            // usCurrent_Phase_C_Crest_Factor_Max
            // 
            this.usCurrent_Phase_C_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_C_Crest_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_C_Crest_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_C_Crest_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_C_Crest_Factor_Max.Location = new System.Drawing.Point(765, 222);
            this.usCurrent_Phase_C_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_C_Crest_Factor_Max.Name = "usCurrent_Phase_C_Crest_Factor_Max";
            this.usCurrent_Phase_C_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_C_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_C_Crest_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_C_Crest_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_C_Crest_Factor_Max.TabIndex = 83;
            // 
            // usCurrent_Phase_C_K_Factor_Max
            // 
            this.usCurrent_Phase_C_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_C_K_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_C_K_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_C_K_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_C_K_Factor_Max.Location = new System.Drawing.Point(765, 248);
            this.usCurrent_Phase_C_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_C_K_Factor_Max.Name = "usCurrent_Phase_C_K_Factor_Max";
            this.usCurrent_Phase_C_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_C_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_C_K_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_C_K_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_C_K_Factor_Max.TabIndex = 87;
            // 
            // usCurrent_Phase_B_K_Factor_Max
            // 
            this.usCurrent_Phase_B_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_B_K_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_B_K_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_B_K_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_B_K_Factor_Max.Location = new System.Drawing.Point(681, 248);
            this.usCurrent_Phase_B_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_B_K_Factor_Max.Name = "usCurrent_Phase_B_K_Factor_Max";
            this.usCurrent_Phase_B_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_B_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_B_K_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_B_K_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_B_K_Factor_Max.TabIndex = 86;
            // 
            // usCurrent_Phase_B_Crest_Factor_Max
            // 
            this.usCurrent_Phase_B_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_B_Crest_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_B_Crest_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_B_Crest_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_B_Crest_Factor_Max.Location = new System.Drawing.Point(681, 222);
            this.usCurrent_Phase_B_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_B_Crest_Factor_Max.Name = "usCurrent_Phase_B_Crest_Factor_Max";
            this.usCurrent_Phase_B_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_B_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_B_Crest_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_B_Crest_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_B_Crest_Factor_Max.TabIndex = 82;
            // 
            // usCurrent_Phase_A_K_Factor_Max
            // 
            this.usCurrent_Phase_A_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_A_K_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_A_K_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_A_K_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_A_K_Factor_Max.Location = new System.Drawing.Point(597, 248);
            this.usCurrent_Phase_A_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_A_K_Factor_Max.Name = "usCurrent_Phase_A_K_Factor_Max";
            this.usCurrent_Phase_A_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_A_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_A_K_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_A_K_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_A_K_Factor_Max.TabIndex = 85;
            // 
            // usCurrent_Phase_A_Crest_Factor_Max
            // 
            this.usCurrent_Phase_A_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phase_A_Crest_Factor_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Phase_A_Crest_Factor_Max.BorderCorner = 0;
            this.usCurrent_Phase_A_Crest_Factor_Max.CustomObject = null;
            this.usCurrent_Phase_A_Crest_Factor_Max.Location = new System.Drawing.Point(597, 222);
            this.usCurrent_Phase_A_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phase_A_Crest_Factor_Max.Name = "usCurrent_Phase_A_Crest_Factor_Max";
            this.usCurrent_Phase_A_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Phase_A_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Phase_A_Crest_Factor_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Phase_A_Crest_Factor_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Phase_A_Crest_Factor_Max.TabIndex = 81;
            // 
            // usCurrent_U0_Unbalance_Max
            // 
            this.usCurrent_U0_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_U0_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usCurrent_U0_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_U0_Unbalance_Max.CustomObject = null;
            this.usCurrent_U0_Unbalance_Max.Location = new System.Drawing.Point(681, 130);
            this.usCurrent_U0_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_U0_Unbalance_Max.Name = "usCurrent_U0_Unbalance_Max";
            this.usCurrent_U0_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_U0_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_U0_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_U0_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_U0_Unbalance_Max.TabIndex = 67;
            // 
            // usCurrent_U2_Unbalance_Max
            // 
            this.usCurrent_U2_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_U2_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usCurrent_U2_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_U2_Unbalance_Max.CustomObject = null;
            this.usCurrent_U2_Unbalance_Max.Location = new System.Drawing.Point(765, 130);
            this.usCurrent_U2_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_U2_Unbalance_Max.Name = "usCurrent_U2_Unbalance_Max";
            this.usCurrent_U2_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_U2_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_U2_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_U2_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_U2_Unbalance_Max.TabIndex = 68;
            // 
            // usCurrent_Unbalance_Max
            // 
            this.usCurrent_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_Unbalance_Max.CustomObject = null;
            this.usCurrent_Unbalance_Max.Location = new System.Drawing.Point(597, 130);
            this.usCurrent_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Unbalance_Max.Name = "usCurrent_Unbalance_Max";
            this.usCurrent_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usCurrent_Unbalance_Max.TabIndex = 66;
            // 
            // userShape152
            // 
            this.userShape152.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape152.AllowNarrowSetWidth = true;
            this.userShape152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape152.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape152.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape152.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape152.Location = new System.Drawing.Point(488, 170);
            this.userShape152.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape152.MaximumRatio = 0.95F;
            this.userShape152.Name = "userShape152";
            this.userShape152.Offset = new System.Drawing.Point(1, 0);
            this.userShape152.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape152.Size = new System.Drawing.Size(109, 22);
            this.userShape152.TabIndex = 72;
            this.userShape152.Text = "THD Max [%]";
            // 
            // userShape158
            // 
            this.userShape158.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape158.AllowNarrowSetWidth = true;
            this.userShape158.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape158.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape158.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape158.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape158.Location = new System.Drawing.Point(488, 196);
            this.userShape158.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape158.MaximumRatio = 0.95F;
            this.userShape158.Name = "userShape158";
            this.userShape158.Offset = new System.Drawing.Point(1, 0);
            this.userShape158.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape158.Size = new System.Drawing.Size(109, 22);
            this.userShape158.TabIndex = 76;
            this.userShape158.Text = "TDD Max [%]";
            // 
            // userShape218
            // 
            this.userShape218.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape218.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape218.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape218.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape218.Location = new System.Drawing.Point(488, 248);
            this.userShape218.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape218.MaximumRatio = 0.95F;
            this.userShape218.Name = "userShape218";
            this.userShape218.Offset = new System.Drawing.Point(1, 0);
            this.userShape218.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape218.Size = new System.Drawing.Size(109, 22);
            this.userShape218.TabIndex = 84;
            this.userShape218.Text = "K-Factor Max ";
            // 
            // userShape217
            // 
            this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape217.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape217.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape217.Location = new System.Drawing.Point(488, 222);
            this.userShape217.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape217.MaximumRatio = 0.95F;
            this.userShape217.Name = "userShape217";
            this.userShape217.Offset = new System.Drawing.Point(1, 0);
            this.userShape217.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape217.Size = new System.Drawing.Size(109, 22);
            this.userShape217.TabIndex = 80;
            this.userShape217.Text = "Crest Factor Max";
            // 
            // userShapeSplit8
            // 
            this.userShapeSplit8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit8.AllowNarrowSetWidth = true;
            this.userShapeSplit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit8.Location = new System.Drawing.Point(19, 170);
            this.userShapeSplit8.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit8.MaximumRatio = 0.95F;
            this.userShapeSplit8.Name = "userShapeSplit8";
            this.userShapeSplit8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit8.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit8.TabIndex = 30;
            this.userShapeSplit8.Text = "Unbalance Max [%]";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit5.AllowNarrowSetWidth = true;
            this.userShapeSplit5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit5.Location = new System.Drawing.Point(19, 50);
            this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit5.MaximumRatio = 0.95F;
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit5.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit5.TabIndex = 5;
            this.userShapeSplit5.Text = "Line-to-Line Max [V]";
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit6.Location = new System.Drawing.Point(19, 90);
            this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit6.MaximumRatio = 0.95F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit6.Size = new System.Drawing.Size(109, 22);
            this.userShapeSplit6.TabIndex = 14;
            this.userShapeSplit6.Text = "Phase Max [V]";
            // 
            // userShapeSplit12
            // 
            this.userShapeSplit12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit12.AllowNarrowSetWidth = true;
            this.userShapeSplit12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit12.IsSplit = true;
            this.userShapeSplit12.Location = new System.Drawing.Point(19, 128);
            this.userShapeSplit12.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit12.MaximumRatio = 0.95F;
            this.userShapeSplit12.Name = "userShapeSplit12";
            this.userShapeSplit12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit12.Size = new System.Drawing.Size(109, 24);
            this.userShapeSplit12.TabIndex = 22;
            this.userShapeSplit12.Text = "Symmetrical Component Max [V]";
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape12.Location = new System.Drawing.Point(380, 78);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape12.Size = new System.Drawing.Size(80, 11);
            this.userShape12.TabIndex = 13;
            this.userShape12.Text = "Average";
            // 
            // userShape10
            // 
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape10.Location = new System.Drawing.Point(380, 38);
            this.userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape10.Name = "userShape10";
            this.userShape10.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape10.Size = new System.Drawing.Size(80, 11);
            this.userShape10.TabIndex = 4;
            this.userShape10.Text = "Average";
            // 
            // usVoltage_LL_CA_Max
            // 
            this.usVoltage_LL_CA_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_CA_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LL_CA_Max.BorderCorner = 0;
            this.usVoltage_LL_CA_Max.CustomObject = null;
            this.usVoltage_LL_CA_Max.Location = new System.Drawing.Point(296, 50);
            this.usVoltage_LL_CA_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LL_CA_Max.Name = "usVoltage_LL_CA_Max";
            this.usVoltage_LL_CA_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_CA_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_CA_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_CA_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LL_CA_Max.TabIndex = 8;
            // 
            // usVoltage_LL_Average_Max
            // 
            this.usVoltage_LL_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_Average_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LL_Average_Max.BorderCorner = 0;
            this.usVoltage_LL_Average_Max.CustomObject = null;
            this.usVoltage_LL_Average_Max.Location = new System.Drawing.Point(380, 50);
            this.usVoltage_LL_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LL_Average_Max.Name = "usVoltage_LL_Average_Max";
            this.usVoltage_LL_Average_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_Average_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_Average_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LL_Average_Max.TabIndex = 9;
            // 
            // usVoltage_LN_C_Max
            // 
            this.usVoltage_LN_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_C_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LN_C_Max.BorderCorner = 0;
            this.usVoltage_LN_C_Max.CustomObject = null;
            this.usVoltage_LN_C_Max.Location = new System.Drawing.Point(296, 90);
            this.usVoltage_LN_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LN_C_Max.Name = "usVoltage_LN_C_Max";
            this.usVoltage_LN_C_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_C_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_C_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LN_C_Max.TabIndex = 17;
            // 
            // usVoltage_LN_Average_Max
            // 
            this.usVoltage_LN_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_Average_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LN_Average_Max.BorderCorner = 0;
            this.usVoltage_LN_Average_Max.CustomObject = null;
            this.usVoltage_LN_Average_Max.Location = new System.Drawing.Point(380, 90);
            this.usVoltage_LN_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LN_Average_Max.Name = "usVoltage_LN_Average_Max";
            this.usVoltage_LN_Average_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_Average_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_Average_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LN_Average_Max.TabIndex = 18;
            // 
            // userShape9
            // 
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape9.ForeColor = System.Drawing.Color.White;
            this.userShape9.Location = new System.Drawing.Point(296, 38);
            this.userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape9.Name = "userShape9";
            this.userShape9.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape9.Size = new System.Drawing.Size(80, 11);
            this.userShape9.TabIndex = 3;
            this.userShape9.Text = "CA";
            // 
            // userShape19
            // 
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape19.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape19.ForeColor = System.Drawing.Color.White;
            this.userShape19.Location = new System.Drawing.Point(296, 78);
            this.userShape19.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape19.Name = "userShape19";
            this.userShape19.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape19.Size = new System.Drawing.Size(80, 11);
            this.userShape19.TabIndex = 12;
            this.userShape19.Text = "C";
            // 
            // usVoltage_LN_B_Max
            // 
            this.usVoltage_LN_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_B_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LN_B_Max.BorderCorner = 0;
            this.usVoltage_LN_B_Max.CustomObject = null;
            this.usVoltage_LN_B_Max.Location = new System.Drawing.Point(212, 90);
            this.usVoltage_LN_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LN_B_Max.Name = "usVoltage_LN_B_Max";
            this.usVoltage_LN_B_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_B_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_B_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LN_B_Max.TabIndex = 16;
            // 
            // usVoltage_LL_BC_Max
            // 
            this.usVoltage_LL_BC_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_BC_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LL_BC_Max.BorderCorner = 0;
            this.usVoltage_LL_BC_Max.CustomObject = null;
            this.usVoltage_LL_BC_Max.Location = new System.Drawing.Point(212, 50);
            this.usVoltage_LL_BC_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LL_BC_Max.Name = "usVoltage_LL_BC_Max";
            this.usVoltage_LL_BC_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_BC_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_BC_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_BC_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LL_BC_Max.TabIndex = 7;
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = System.Drawing.Color.Red;
            this.userShape8.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape8.ForeColor = System.Drawing.Color.White;
            this.userShape8.Location = new System.Drawing.Point(212, 38);
            this.userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape8.Size = new System.Drawing.Size(80, 11);
            this.userShape8.TabIndex = 2;
            this.userShape8.Text = "BC";
            // 
            // userShape17
            // 
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.BackColor = System.Drawing.Color.Red;
            this.userShape17.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape17.ForeColor = System.Drawing.Color.White;
            this.userShape17.Location = new System.Drawing.Point(212, 78);
            this.userShape17.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape17.Name = "userShape17";
            this.userShape17.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape17.Size = new System.Drawing.Size(80, 11);
            this.userShape17.TabIndex = 11;
            this.userShape17.Text = "B";
            // 
            // usVoltage_Zero_Sequence_Max
            // 
            this.usVoltage_Zero_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Zero_Sequence_Max.AllowNarrowSetWidth = true;
            this.usVoltage_Zero_Sequence_Max.BorderCorner = 0;
            this.usVoltage_Zero_Sequence_Max.CustomObject = null;
            this.usVoltage_Zero_Sequence_Max.Location = new System.Drawing.Point(296, 130);
            this.usVoltage_Zero_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_Zero_Sequence_Max.Name = "usVoltage_Zero_Sequence_Max";
            this.usVoltage_Zero_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Zero_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Zero_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Zero_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_Zero_Sequence_Max.TabIndex = 25;
            // 
            // usVoltage_Negative_Sequence_Max
            // 
            this.usVoltage_Negative_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Negative_Sequence_Max.AllowNarrowSetWidth = true;
            this.usVoltage_Negative_Sequence_Max.BorderCorner = 0;
            this.usVoltage_Negative_Sequence_Max.CustomObject = null;
            this.usVoltage_Negative_Sequence_Max.Location = new System.Drawing.Point(212, 130);
            this.usVoltage_Negative_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_Negative_Sequence_Max.Name = "usVoltage_Negative_Sequence_Max";
            this.usVoltage_Negative_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Negative_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Negative_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Negative_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_Negative_Sequence_Max.TabIndex = 24;
            // 
            // usVoltage_Positive_Sequence_Max
            // 
            this.usVoltage_Positive_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Positive_Sequence_Max.AllowNarrowSetWidth = true;
            this.usVoltage_Positive_Sequence_Max.BorderCorner = 0;
            this.usVoltage_Positive_Sequence_Max.CustomObject = null;
            this.usVoltage_Positive_Sequence_Max.Location = new System.Drawing.Point(128, 130);
            this.usVoltage_Positive_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_Positive_Sequence_Max.Name = "usVoltage_Positive_Sequence_Max";
            this.usVoltage_Positive_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Positive_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Positive_Sequence_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Positive_Sequence_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_Positive_Sequence_Max.TabIndex = 23;
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape15.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape15.Location = new System.Drawing.Point(19, 288);
            this.userShape15.Margin = new System.Windows.Forms.Padding(0);
            this.userShape15.MaximumRatio = 0.95F;
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape15.Size = new System.Drawing.Size(109, 22);
            this.userShape15.TabIndex = 44;
            this.userShape15.Text = "Frequency Min [Hz]";
            // 
            // userShape205
            // 
            this.userShape205.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape205.AllowNarrowSetWidth = true;
            this.userShape205.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape205.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape205.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape205.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape205.Location = new System.Drawing.Point(19, 263);
            this.userShape205.Margin = new System.Windows.Forms.Padding(0);
            this.userShape205.MaximumRatio = 0.95F;
            this.userShape205.Name = "userShape205";
            this.userShape205.Offset = new System.Drawing.Point(1, 0);
            this.userShape205.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape205.Size = new System.Drawing.Size(109, 22);
            this.userShape205.TabIndex = 42;
            this.userShape205.Text = "Frequency Max [Hz]";
            // 
            // usVoltage_LL_AB_Max
            // 
            this.usVoltage_LL_AB_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_AB_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LL_AB_Max.BorderCorner = 0;
            this.usVoltage_LL_AB_Max.CustomObject = null;
            this.usVoltage_LL_AB_Max.Location = new System.Drawing.Point(128, 50);
            this.usVoltage_LL_AB_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LL_AB_Max.Name = "usVoltage_LL_AB_Max";
            this.usVoltage_LL_AB_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_AB_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_AB_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_AB_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LL_AB_Max.TabIndex = 6;
            // 
            // usFrequency_Min
            // 
            this.usFrequency_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usFrequency_Min.AllowNarrowSetWidth = true;
            this.usFrequency_Min.BorderCorner = 0;
            this.usFrequency_Min.CustomObject = null;
            this.usFrequency_Min.Location = new System.Drawing.Point(128, 288);
            this.usFrequency_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usFrequency_Min.Name = "usFrequency_Min";
            this.usFrequency_Min.Offset = new System.Drawing.Point(0, 1);
            this.usFrequency_Min.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFrequency_Min.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFrequency_Min.Size = new System.Drawing.Size(80, 22);
            this.usFrequency_Min.TabIndex = 45;
            // 
            // usFrequency_Max
            // 
            this.usFrequency_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usFrequency_Max.AllowNarrowSetWidth = true;
            this.usFrequency_Max.BorderCorner = 0;
            this.usFrequency_Max.CustomObject = null;
            this.usFrequency_Max.Location = new System.Drawing.Point(128, 263);
            this.usFrequency_Max.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            this.usFrequency_Max.Name = "usFrequency_Max";
            this.usFrequency_Max.Offset = new System.Drawing.Point(0, 1);
            this.usFrequency_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFrequency_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFrequency_Max.Size = new System.Drawing.Size(80, 22);
            this.usFrequency_Max.TabIndex = 43;
            // 
            // usVoltage_LN_A_Max
            // 
            this.usVoltage_LN_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_A_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LN_A_Max.BorderCorner = 0;
            this.usVoltage_LN_A_Max.CustomObject = null;
            this.usVoltage_LN_A_Max.Location = new System.Drawing.Point(128, 90);
            this.usVoltage_LN_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LN_A_Max.Name = "usVoltage_LN_A_Max";
            this.usVoltage_LN_A_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_A_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_A_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LN_A_Max.TabIndex = 15;
            // 
            // usVoltage_A_Thd_Max
            // 
            this.usVoltage_A_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_A_Thd_Max.AllowNarrowSetWidth = true;
            this.usVoltage_A_Thd_Max.BorderCorner = 0;
            this.usVoltage_A_Thd_Max.CustomObject = null;
            this.usVoltage_A_Thd_Max.Location = new System.Drawing.Point(128, 210);
            this.usVoltage_A_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_A_Thd_Max.Name = "usVoltage_A_Thd_Max";
            this.usVoltage_A_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_A_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_A_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_A_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_A_Thd_Max.TabIndex = 39;
            // 
            // usVoltage_LN_Unbalance_Max
            // 
            this.usVoltage_LN_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LN_Unbalance_Max.BorderCorner = 0;
            this.usVoltage_LN_Unbalance_Max.CustomObject = null;
            this.usVoltage_LN_Unbalance_Max.Location = new System.Drawing.Point(128, 170);
            this.usVoltage_LN_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LN_Unbalance_Max.Name = "usVoltage_LN_Unbalance_Max";
            this.usVoltage_LN_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LN_Unbalance_Max.TabIndex = 31;
            this.usVoltage_LN_Unbalance_Max.Text = "100.0";
            // 
            // usVoltage_B_Thd_Max
            // 
            this.usVoltage_B_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_B_Thd_Max.AllowNarrowSetWidth = true;
            this.usVoltage_B_Thd_Max.BorderCorner = 0;
            this.usVoltage_B_Thd_Max.CustomObject = null;
            this.usVoltage_B_Thd_Max.Location = new System.Drawing.Point(212, 210);
            this.usVoltage_B_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_B_Thd_Max.Name = "usVoltage_B_Thd_Max";
            this.usVoltage_B_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_B_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_B_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_B_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_B_Thd_Max.TabIndex = 40;
            // 
            // usVoltage_LL_Unbalance_Max
            // 
            this.usVoltage_LL_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usVoltage_LL_Unbalance_Max.BorderCorner = 0;
            this.usVoltage_LL_Unbalance_Max.CustomObject = null;
            this.usVoltage_LL_Unbalance_Max.Location = new System.Drawing.Point(212, 170);
            this.usVoltage_LL_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_LL_Unbalance_Max.Name = "usVoltage_LL_Unbalance_Max";
            this.usVoltage_LL_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_LL_Unbalance_Max.TabIndex = 32;
            // 
            // usVoltage_C_Thd_Max
            // 
            this.usVoltage_C_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_C_Thd_Max.AllowNarrowSetWidth = true;
            this.usVoltage_C_Thd_Max.BorderCorner = 0;
            this.usVoltage_C_Thd_Max.CustomObject = null;
            this.usVoltage_C_Thd_Max.Location = new System.Drawing.Point(296, 210);
            this.usVoltage_C_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_C_Thd_Max.Name = "usVoltage_C_Thd_Max";
            this.usVoltage_C_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_C_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_C_Thd_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_C_Thd_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_C_Thd_Max.TabIndex = 41;
            // 
            // usVoltage_U0_Unbalance_Max
            // 
            this.usVoltage_U0_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_U0_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usVoltage_U0_Unbalance_Max.BorderCorner = 0;
            this.usVoltage_U0_Unbalance_Max.CustomObject = null;
            this.usVoltage_U0_Unbalance_Max.Location = new System.Drawing.Point(296, 170);
            this.usVoltage_U0_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_U0_Unbalance_Max.Name = "usVoltage_U0_Unbalance_Max";
            this.usVoltage_U0_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_U0_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_U0_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_U0_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_U0_Unbalance_Max.TabIndex = 33;
            // 
            // usVoltage_U2_Unbalance_Max
            // 
            this.usVoltage_U2_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_U2_Unbalance_Max.AllowNarrowSetWidth = true;
            this.usVoltage_U2_Unbalance_Max.BorderCorner = 0;
            this.usVoltage_U2_Unbalance_Max.CustomObject = null;
            this.usVoltage_U2_Unbalance_Max.Location = new System.Drawing.Point(380, 170);
            this.usVoltage_U2_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usVoltage_U2_Unbalance_Max.Name = "usVoltage_U2_Unbalance_Max";
            this.usVoltage_U2_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_U2_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_U2_Unbalance_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_U2_Unbalance_Max.Size = new System.Drawing.Size(80, 22);
            this.usVoltage_U2_Unbalance_Max.TabIndex = 34;
            // 
            // userShape7
            // 
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.Black;
            this.userShape7.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape7.ForeColor = System.Drawing.Color.White;
            this.userShape7.Location = new System.Drawing.Point(128, 38);
            this.userShape7.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape7.Size = new System.Drawing.Size(80, 11);
            this.userShape7.TabIndex = 1;
            this.userShape7.Text = "AB";
            // 
            // userShape14
            // 
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColor = System.Drawing.Color.Black;
            this.userShape14.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape14.ForeColor = System.Drawing.Color.White;
            this.userShape14.Location = new System.Drawing.Point(128, 78);
            this.userShape14.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape14.Name = "userShape14";
            this.userShape14.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape14.Size = new System.Drawing.Size(80, 11);
            this.userShape14.TabIndex = 10;
            this.userShape14.Text = "A";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = System.Drawing.Color.Black;
            this.userShape5.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape5.ForeColor = System.Drawing.Color.White;
            this.userShape5.Location = new System.Drawing.Point(128, 198);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape5.Size = new System.Drawing.Size(80, 11);
            this.userShape5.TabIndex = 35;
            this.userShape5.Text = "A";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.Red;
            this.userShape4.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape4.ForeColor = System.Drawing.Color.White;
            this.userShape4.Location = new System.Drawing.Point(212, 198);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape4.Size = new System.Drawing.Size(80, 11);
            this.userShape4.TabIndex = 36;
            this.userShape4.Text = "B";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape18.Location = new System.Drawing.Point(128, 118);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape18.Size = new System.Drawing.Size(80, 11);
            this.userShape18.TabIndex = 19;
            this.userShape18.Text = "Positive";
            // 
            // userShape197
            // 
            this.userShape197.AllowNarrowSetWidth = true;
            this.userShape197.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape197.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape197.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape197.Location = new System.Drawing.Point(128, 158);
            this.userShape197.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape197.Name = "userShape197";
            this.userShape197.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape197.Size = new System.Drawing.Size(80, 11);
            this.userShape197.TabIndex = 26;
            this.userShape197.Text = "L-N";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape3.ForeColor = System.Drawing.Color.White;
            this.userShape3.Location = new System.Drawing.Point(296, 198);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape3.Size = new System.Drawing.Size(80, 11);
            this.userShape3.TabIndex = 37;
            this.userShape3.Text = "C";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape16.Location = new System.Drawing.Point(212, 118);
            this.userShape16.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape16.Size = new System.Drawing.Size(80, 11);
            this.userShape16.TabIndex = 20;
            this.userShape16.Text = "Negative";
            // 
            // userShape198
            // 
            this.userShape198.AllowNarrowSetWidth = true;
            this.userShape198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape198.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape198.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape198.Location = new System.Drawing.Point(212, 158);
            this.userShape198.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape198.Name = "userShape198";
            this.userShape198.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape198.Size = new System.Drawing.Size(80, 11);
            this.userShape198.TabIndex = 27;
            this.userShape198.Text = "L-L";
            // 
            // userShape6
            // 
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape6.Location = new System.Drawing.Point(296, 118);
            this.userShape6.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape6.Size = new System.Drawing.Size(80, 11);
            this.userShape6.TabIndex = 21;
            this.userShape6.Text = "Zero";
            // 
            // userShape199
            // 
            this.userShape199.AllowNarrowSetWidth = true;
            this.userShape199.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape199.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape199.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape199.Location = new System.Drawing.Point(296, 158);
            this.userShape199.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape199.Name = "userShape199";
            this.userShape199.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape199.Size = new System.Drawing.Size(80, 11);
            this.userShape199.TabIndex = 28;
            this.userShape199.Text = "U0";
            // 
            // userShape201
            // 
            this.userShape201.AllowNarrowSetWidth = true;
            this.userShape201.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape201.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.userShape201.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape201.Location = new System.Drawing.Point(380, 158);
            this.userShape201.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape201.Name = "userShape201";
            this.userShape201.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape201.Size = new System.Drawing.Size(80, 11);
            this.userShape201.TabIndex = 29;
            this.userShape201.Text = "U2";
            // 
            // userShape148
            // 
            this.userShape148.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape148.AllowNarrowSetWidth = true;
            this.userShape148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape148.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape148.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape148.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape148.Location = new System.Drawing.Point(19, 210);
            this.userShape148.Margin = new System.Windows.Forms.Padding(0);
            this.userShape148.MaximumRatio = 0.95F;
            this.userShape148.Name = "userShape148";
            this.userShape148.Offset = new System.Drawing.Point(1, 0);
            this.userShape148.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape148.Size = new System.Drawing.Size(109, 22);
            this.userShape148.TabIndex = 38;
            this.userShape148.Text = "THD Max [%]";
            // 
            // userGroupLabel1
            // 
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(479, 5);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(459, 314);
            this.userGroupLabel1.TabIndex = 46;
            this.userGroupLabel1.Text = "Current";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 5);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(459, 314);
            this.usTitleVoltage.TabIndex = 0;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // userGroupLabel2
            // 
            this.userGroupLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Location = new System.Drawing.Point(10, 329);
            this.userGroupLabel2.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupLabel2.Name = "userGroupLabel2";
            this.userGroupLabel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel2.Size = new System.Drawing.Size(928, 128);
            this.userGroupLabel2.TabIndex = 97;
            this.userGroupLabel2.Text = "Power";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(929, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(948, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2700";
            // 
            // MeasurePeakSubviewMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasurePeakSubviewMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(950, 494);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
