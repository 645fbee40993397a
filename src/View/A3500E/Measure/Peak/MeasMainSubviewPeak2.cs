using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Wrapper;
using LanvoNix.Presentation;
using LanvoNix.Presentation.Xaml.Shapes;
using LanvoNix.Properties;
using System.Drawing.Design;
using LanvoNix.Persistence;
using LanvoNix.View.A3500E.Measure;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N.Measure.Peak;

namespace LanvoNix.View.A3500E.Measure.Peak {
    [ToolboxItem(false)]
    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff {
        #region Controls
        private System.Windows.Forms.Panel pMain;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintupleMulti ulVLNResidual_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserLabelQuintuple userLabelQuintuple7;
        private UserGroupPanel usTitleVLL_Max;
        private UserLabelQuintupleMulti ulVFundLL_Max;
        private UserLabelQuintuple ulVLLHeader1;
        private UserLabelQuintupleMulti ulVLL_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLL_Max;
        private UserLabelQuintupleMulti ulVThdLL_Max;
        private UserLabelQuintupleMulti ulVLLUnbalance_Max;
        private UserLabelQuintuple ulVLLHeader2;
        private UserLabelQuintuple ulVLLHeader3;
        private UserGroupPanel usTitleVLL_Min;
        private UserLabelQuintupleMulti ulVFundLL_Min;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintupleMulti ulVLL_Min;
        private UserGroupPanel usTitleOther_Max;
        private UserLabelQuintupleMulti ulFreq_Max;
        private UserGroupPanel usTitleOhter_Min;
        private UserLabelQuintupleMulti ulFreq_Min;
        private UserGroupPanel usTitleCurrent_Max;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintupleMulti ulIFund_Max;
        private UserLabelQuintupleMulti ulI_Max;
        private UserLabelQuintupleMulti ulIThd_Max;
        private UserLabelQuintupleMulti ulCrest_Max;
        private UserLabelQuintupleMulti ulITdd_Max;
        private UserLabelQuintupleMulti ulK_Max;
        private UserLabelQuintupleMulti ulISeqRms_Max;
        private UserLabelQuintupleMulti ulIUnbalance_Max;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserGroupPanel usTitleCurrent_Min;
        private UserLabelQuintupleMulti ulIFund_Min;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintupleMulti ulI_Min;
        private UserGroupPanel usTitlePower_Max;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserLabelQuintupleMulti ulQ_Max;
        private UserLabelQuintupleMulti ulPfStatus_Max;
        private UserLabelQuintupleMulti ulS_Max;
        private UserLabelQuintupleMulti ulP_Max;
        private UserGroupPanel usTitlePower_Min;
        private UserLabelQuintupleMulti ulPfStatus_Min;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintupleMulti ulQ_Min;
        private UserLabelQuintupleMulti ulS_Min;
        private UserLabelQuintupleMulti ulP_Min;
        private UserButtonSide usAlterFreq;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserButtonSide usAlterV2;
        private UserButtonSide usAlterV1;
        private UserShape usSummaryVoltage;
        private UserBoardAlter usbVAverage;
        private UserButtonSide usAlterP;
        private UserButtonSide usAlterI;
        private UserBoardAlter usbIAverage;
        private UserBoardAlter usbPTotal;
        private UserShape usSummaryPower;
        private UserShape usSummaryCurrent;
        private UserLabelQuintupleMulti ulTemp_Min;
        private UserLabelQuintupleMulti ulTemp_Max;
        private UserGroupPanel usTitleVLN_Max;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserLabelQuintupleMulti ulVLNResidual_Max;
        private UserLabelQuintuple ulVLNHeader1;
        private UserLabelQuintupleMulti ulVSeqRmsLN_Max;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulVLNUnbalance_Max;
        private UserLabelQuintupleMulti ulVFundLN_Max;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintuple ulVLNHeader3;
        private UserLabelQuintuple ulVLNHeader2;
        private UserLabelQuintupleMulti userLabelQuintupleMulti1;
        private UserLabelQuintupleMulti userLabelQuintupleMulti2;
        private UserLabelQuintupleMulti userLabelQuintupleMulti3;
        private UserLabelQuintupleMulti userLabelQuintupleMulti4;
        private UserLabelQuintupleMulti userLabelQuintupleMulti5;
        private UserLabelQuintupleMulti userLabelQuintupleMulti6;
        private UserLabelQuintuple userLabelQuintuple13;
        private UserLabelQuintuple userLabelQuintuple12;
        private UserLabelQuintuple userLabelQuintuple11;
        private UserLabelQuintuple userLabelQuintuple15;
        private UserLabelQuintupleMulti ulIResidual_Min;
        private UserLabelQuintuple userLabelQuintuple16;
        private UserLabelQuintuple userLabelQuintuple14;
        private UserLabelQuintupleMulti ulIResidual_Max;
        private UserLabelQuintupleMulti ulPf_Min;
        private UserLabelQuintupleMulti ulPf_Max;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Properties

        public ushort ModuleID {
            set;
            get;
        }

        public ModuleType ModuleType {
            get {
                return ModuleType.Main;
            }
        }
        #endregion

        #region Init, alter, shrink
        /// <summary>
        /// Builds the designer layout and the data bindings, then records the panel heights. The
        /// heights have to be read before Shrinking is assigned, because shrinking sets
        /// pMain.Height to 0 and a later read would store 0 as the full height.
        /// </summary>
        public MeasMainSubviewPeak2() {
            InitializeComponent();
            InitializeBindings();
            _hMain = this.pMain.Height;
            _hSummary = this.pSummary.Height;
            // Runs DoShrink once so the buttons, the summary panel and the control height start in
            // the expanded state. ShrinkingChanged has no subscribers yet at this point, which is
            // why DoShrink checks it for null.
            this.Shrinking = false;

            // style
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        /// <summary>
        /// Full and summary heights, captured once in the constructor. DoShrink restores the
        /// control from these values, so resizing the designer panels later will not change what
        /// DoShrink applies.
        /// </summary>
        int _hMain, _hSummary;
        bool _shrinking;
        /// <summary>
        /// The setter always reapplies the layout and raises ShrinkingChanged, even when the value
        /// is unchanged.
        /// </summary>
        public bool Shrinking {
            get {
                return _shrinking;
            }
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        #endregion

        #region init lngBindings
        /// <summary>
        /// A single watch object backs every binding on this panel, so changing its waveform
        /// affects all voltage rows at once. The flags below start true to match the initial
        /// maximum, phase-to-neutral view.
        /// </summary>
        MeasMainWatchPeak _watch = new MeasMainWatchPeak();
        bool _isVoltageLN = true;
        bool _isVoltageMax = true;
        bool _isFreqMax = true;
        bool _isMaxI = true;
        bool _isMaxP = true;
        /// <summary>
        /// Each SetBinding call names phases A, B and C followed by the total, in that order. A
        /// row's fourth column is whatever the fourth name points to.
        /// </summary>
        void InitializeBindings() {
            MeasMainWatchPeak watch = _watch;

            #region VOLTAGE
            // Max LN
            ulVLN_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLN_A", "WatchVoltageLN_B", "WatchVoltageLN_C", "WatchVoltageLN_T");
            // The derived LN rows take their fourth column from the same WatchVoltageLN_T property
            // as the plain LN row, so they repeat that total rather than showing a total of their
            // own.
            ulVLNResidual_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNResidual_A", "WatchVoltageLNResidual_B", "WatchVoltageLNResidual_C", "WatchVoltageLN_T");
            ulVFundLN_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNFund_A", "WatchVoltageLNFund_B", "WatchVoltageLNFund_C", "WatchVoltageLN_T");
            ulVFundLNThd_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNFundThd_A", "WatchVoltageLNFundThd_B", "WatchVoltageLNFundThd_C", "WatchVoltageLN_T");
            ulVSeqRmsLN_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNSeqRms_A", "WatchVoltageLNSeqRms_B", "WatchVoltageLNSeqRms_C", "WatchVoltageLN_T");
            ulVLNUnbalance_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNUnbalance_A", "WatchVoltageLNUnbalance_B", "WatchVoltageLNUnbalance_C", "WatchVoltageLN_T");


            // Max LL
            ulVLL_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLL_A", "WatchVoltageLL_B", "WatchVoltageLL_C", "WatchVoltageLL_T");
            ulVFundLL_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLLFund_A", "WatchVoltageLLFund_B", "WatchVoltageLLFund_C", "WatchVoltageLL_T");
            ulVThdLL_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLLThd_A", "WatchVoltageLLThd_B", "WatchVoltageLLThd_C", "WatchVoltageLL_T");
            ulVSeqRmsLL_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLLSeqRms_A", "WatchVoltageLLSeqRms_B", "WatchVoltageLLSeqRms_C", "WatchVoltageLL_T");
            ulVLLUnbalance_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLLUnbalance_A", "WatchVoltageLLUnbalance_B", "WatchVoltageLLUnbalance_C", "WatchVoltageLL_T");



            // Min LN
            ulVLN_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLN_A_Min", "WatchVoltageLN_B_Min", "WatchVoltageLN_C_Min", "WatchVoltageLN_T_Min");
            ulVLNResidual_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNResidual_A_Min", "WatchVoltageLNResidual_B_Min", "WatchVoltageLNResidual_C_Min", "WatchVoltageLN_T_Min");
            ulVFundLN_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLNFund_A_Min", "WatchVoltageLNFund_B_Min", "WatchVoltageLNFund_C_Min", "WatchVoltageLN_T_Min");


            // Min LL
            ulVLL_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLL_A_Min", "WatchVoltageLL_B_Min", "WatchVoltageLL_C_Min", "WatchVoltageLL_T_Min");
            ulVFundLL_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchVoltageLLFund_A_Min", "WatchVoltageLLFund_B_Min", "WatchVoltageLLFund_C_Min", "WatchVoltageLL_T_Min");



            // Status
            usbVAverage.ButtonClick += (o,e)=> {              
                // Both flags flip together on every click. Starting from LN and MAX, the first
                // click gives LL and MIN, and the second click returns to LN and MAX.
                _isVoltageLN ^= true;
                _isVoltageMax ^= true;
                usbVAverage.ButtonCaption = _isVoltageMax ? "MAX": "MIN" ;
                usbVAverage.LightStatus = _isVoltageLN ? LedStatus.On : LedStatus.Off;

                // Tells the shared watch which waveform to report. This runs before the visibility
                // changes, so the rows that are about to show already read the chosen waveform.
                watch.WatchVoltageAverage = _isVoltageLN ? Waveform.LN : Waveform.LL;
                // Exactly one of the four condition sets below is true at a time, so only one
                // voltage group is visible.
                ulVLL_Max.Visible = ulVLLHeader1.Visible = ulVLLHeader3.Visible = ulVFundLL_Max.Visible = ulVThdLL_Max.Visible = ulVSeqRmsLL_Max.Visible = ulVLLUnbalance_Max.Visible = !_isVoltageLN && _isVoltageMax;
                // ulVLLHeader1 is assigned here as well as on the line above. This later
                // assignment decides its final visibility.
                ulVLL_Min.Visible = ulVFundLL_Min.Visible = ulVLLHeader1.Visible = ulVLLHeader2.Visible = !_isVoltageLN && !_isVoltageMax;
                ulVLN_Max.Visible = ulVLNResidual_Max.Visible = ulVLNHeader1.Visible = ulVFundLN_Max.Visible = ulVFundLNThd_Max.Visible = ulVSeqRmsLN_Max.Visible = ulVLNUnbalance_Max.Visible = _isVoltageLN && _isVoltageMax;
                // ulVLNHeader1 is also assigned on the line above. This later assignment decides
                // its final visibility.
                ulVLN_Min.Visible = ulVFundLN_Min.Visible = ulVLNResidual_Min.Visible = ulVLNHeader1.Visible = ulVLNHeader2.Visible = _isVoltageLN && !_isVoltageMax;
            };

            // Flips the max flag before passing the click on to usbVAverage_ButtonClick, which
            // runs with the already flipped value.
            usAlterV1.Click += (o,e) => {
                _isVoltageMax ^= true;
                usbVAverage_ButtonClick(o, e);

                // A bitwise OR adds the right anchor and keeps any anchors already set.
                usAlterV1.Anchor |= AnchorStyles.Right;
            };
            usAlterV2.Click += (o,e) => {
                _isVoltageMax ^= true;
                usbVAverage_ButtonClick(o, e);
                
                usAlterV2.Anchor |= AnchorStyles.Right;
            };
            #endregion

            #region FREQUENCY
            ulFreq_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchFreq_A", "WatchFreq_B", "WatchFreq_C", "WatchFreq_T");
            ulFreq_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchFreq_A_Min", "WatchFreq_B_Min", "WatchFreq_C_Min", "WatchFreq_T_Min");

            // Status
            usbFreq.ButtonClick += (o,e) => {
                _isFreqMax ^= true;
                usbFreq.ButtonCaption = _isFreqMax ? "MAX" : "MIN";
                // With MAX the button is anchored to the right; with MIN the right anchor is
                // removed. Both branches leave the other anchor flags untouched.
                usAlterFreq.Anchor = _isFreqMax ? usAlterFreq.Anchor | AnchorStyles.Right : usAlterFreq.Anchor & ~AnchorStyles.Right;
            
                // Both titles receive the same visibility value, so they are shown or hidden
                // together.
                BendTitle(_isFreqMax, usTitleOther_Max, usTitleOhter_Min);
                BendData(_isFreqMax, ulFreq_Max, ulFreq_Min);
            };            
            #endregion

            #region CURRENT
            // Max
            ulIResidual_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentResidual_A", "WatchCurrentResidual_B", "WatchCurrentResidual_C", "WatchCurrentResidual_T");
            ulI_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrent_A", "WatchCurrent_B", "WatchCurrent_C", "WatchCurrent_T");
            ulIFund_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentFund_A", "WatchCurrentFund_B", "WatchCurrentFund_C", "WatchCurrent_T");
            ulIThd_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentFundThd_A", "WatchCurrentFundThd_B", "WatchCurrentFundThd_C", "WatchCurrent_T");
            ulISeqRms_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentSeqRms_A", "WatchCurrentSeqRms_B", "WatchCurrentSeqRms_C", "WatchCurrent_T");
            ulIUnbalance_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentUnbalance_A", "WatchCurrentUnbalance_B", "WatchCurrentUnbalance_C", "WatchCurrent_T");
            ulCrest_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentCrestFactor_A", "WatchCurrentCrestFactor_B", "WatchCurrentCrestFactor_C", "WatchCurrent_T");
            ulK_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentKFactor_A", "WatchCurrentKFactor_B", "WatchCurrentKFactor_C", "WatchCurrent_T");
            ulITdd_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentTdd_A", "WatchCurrentTdd_B", "WatchCurrentTdd_C", "WatchCurrent_T");
            ulPf_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPFTotal_A", "WatchPFTotal_B", "WatchPFTotal_C", "WatchPFTotal_T");
            

            // Min            
            ulIResidual_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentResidual_A_Min", "WatchCurrentResidual_B_Min", "WatchCurrentResidual_C_Min", "WatchCurrentResidual_T_Min");
            ulI_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrent_A_Min", "WatchCurrent_B_Min", "WatchCurrent_C_Min", "WatchCurrent_T_Min");
            ulIFund_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchCurrentFund_A_Min", "WatchCurrentFund_B_Min", "WatchCurrentFund_C_Min", "WatchCurrent_T_Min");
            ulPf_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPFTotal_A_Min", "WatchPFTotal_B_Min", "WatchPFTotal_C_Min", "WatchPFTotal_T_Min");

            // Status
            usbIAverage.ButtonClick += (o,e) => {
                _isMaxI ^= true;
                usbIAverage.ButtonCaption = _isMaxI ? "MAX" : "MIN";

                BendTitle(_isMaxI, usTitleCurrent_Max, usTitleCurrent_Min);
                // Every control listed here, max and min alike, gets the same visibility value.
                BendData(_isMaxI, ulIResidual_Max, ulIThd_Max, ulISeqRms_Max, ulIUnbalance_Max, ulCrest_Max, ulK_Max, ulITdd_Max, ulI_Max, ulIFund_Max, ulPf_Max, ulIResidual_Min, ulIFund_Min, ulI_Min, ulPf_Min);
            };
            #endregion

            #region POWER
            // Max
            ulP_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPower_A", "WatchPower_B", "WatchPower_C", "WatchPower_T");
            ulQ_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchReactivePower_A", "WatchReactivePower_B", "WatchReactivePower_C", "WatchReactivePower_T");
            ulS_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchApparentPower_A", "WatchApparentPower_B", "WatchApparentPower_C", "WatchApparentPower_T");
            ulPfStatus_Max.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPFStatus_A", "WatchPFStatus_B", "WatchPFStatus_C", "WatchPFStatus_T");

            // Min
            ulP_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPower_A_Min", "WatchPower_B_Min", "WatchPower_C_Min", "WatchPower_T_Min");
            ulQ_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchReactivePower_A_Min", "WatchReactivePower_B_Min", "WatchReactivePower_C_Min", "WatchReactivePower_T_Min");
            ulS_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchApparentPower_A_Min", "WatchApparentPower_B_Min", "WatchApparentPower_C_Min", "WatchApparentPower_T_Min");
            ulPfStatus_Min.SetBinding(UserLabelQuintupleMulti.PropertiesProperty, watch, "WatchPFStatus_A_Min", "WatchPFStatus_B_Min", "WatchPFStatus_C_Min", "WatchPFStatus_T_Min");

            // Status
            usbPTotal.ButtonClick += (o, e) => {
                _isMaxP ^= true;
                usbPTotal.ButtonCaption = _isMaxP ? "MAX" : "MIN";

                BendTitle(_isMaxP, usTitlePower_Max, usTitlePower_Min);
                // Max and min power rows are given the same visibility value together.
                BendData(_isMaxP, ulP_Max, ulQ_Max, ulS_Max, ulPfStatus_Max, ulP_Min, ulQ_Min, ulS_Min, ulPfStatus_Min);
            };
            #endregion
        }

        /// <summary>
        /// Sets each control's Visible to isMax. An empty list does nothing.
        /// </summary>
        void BendTitle(bool isMax, params Control[] ctrl) {
            foreach( var item in ctrl ) {
                item.Visible = isMax;
            }
        }

        /// <summary>
        /// Same as BendTitle, but typed to the quintuple rows.
        /// </summary>
        void BendData(bool isMax, params UserLabelQuintupleMulti[] ctrl) {
            foreach( var item in ctrl ) {
                item.Visible = isMax;
            }
        }
        #endregion

        #region Shrink
        /// <summary>
        /// Collapsing shows the summary panel and the maximize button and hides close and minimize;
        /// expanding does the reverse. pMain is set to height 0 rather than hidden, and the control
        /// height switches between _hSummary and _hMain. Example: if pMain was 400 and pSummary 60
        /// at construction, a shrunk control is 60 high and an expanded one is 400.
        /// </summary>
        void DoShrink() {
            ubMaximize.Visible = _shrinking;
            ubClose.Visible = ubMinimize.Visible = !_shrinking;
            this.pSummary.Visible = _shrinking;
            // The inner panel height is set before the control height.
            this.pMain.Height = _shrinking ? 0 : _hMain;
            this.Height = _shrinking ? _hSummary : _hMain;

            // The event is raised on every call, including a call that does not change the state.
            if (this.ShrinkingChanged != null)
                this.ShrinkingChanged(this, new EventArgs());
        }
        #endregion
    }


}
