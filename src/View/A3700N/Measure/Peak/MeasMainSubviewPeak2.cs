/*
 * Displays peak readings for the main module as a Windows Forms control that implements
 * IMeasSubviewPeak. It holds paired maximum and minimum label rows for voltage, current, power,
 * frequency and temperature, plus summary shapes and boards. The constructor builds the designer
 * controls, wires bindings, and records the starting heights of pMain and pSummary. It then sets
 * the initial non-shrunk state through the Shrinking setter before applying the border style.
 * Shrinking is the shared switch: every assignment stores the flag and calls DoShrink.
 */
using LanvoNix.Modbus.A3700N;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus;
using System.Collections.Concurrent;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak
    {
        #region ...
        /// <summary>
        /// Caller-assigned identifier with no validation here; any ushort value, including zero, is
        /// accepted.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Read-only and constant, so this view always reports ModuleType.Main whatever ModuleID
        /// holds.
        /// </summary>
        public ModuleType ModuleType { get { return ModuleType.Main; } }
        #endregion

        #region properties and events
        /// <summary>
        /// Height of pMain read once in the constructor; nothing in this code updates it
        /// afterwards.
        /// </summary>
        private int _hMain;
        private int _hSummary;
        private bool _shrinking;
        /// <summary>
        /// Created by a field initializer, which runs before the constructor body, so it exists
        /// before InitializeComponent is called.
        /// </summary>
        private MeasMainWatchPeak _watch = new MeasMainWatchPeak();

        /// <summary>
        /// The setter has no equality check, so assigning the current value still calls DoShrink.
        /// </summary>
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                _shrinking = value;
                // Runs after the field is stored, so DoShrink can read the new value through
                // _shrinking or Shrinking.
                DoShrink();
            }
        }

        /// <summary>
        /// Five display flags that all start true; no code here changes them.
        /// </summary>
        private bool _isVoltageLN = true;
        private bool _isVoltageMax = true;
        private bool _isFreqMax = true;
        private bool _isMaxI = true;
        private bool _isMaxP = true;
        #endregion

        /// <summary>
        /// Declared for subscribers; no code here raises it.
        /// </summary>
        public event EventHandler ShrinkingChanged;
        private IContainer components = null;

        public MeasMainSubviewPeak2()
        {
            InitializeComponent();
            InitializeBindings();
            // pMain and pSummary are declared without initializers, so they are null until
            // assigned; these reads come after InitializeComponent and InitializeBindings for that
            // reason.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Goes through the property rather than the field so that DoShrink runs once at
            // construction, even though _shrinking is already false.
            Shrinking = false;
            // Applied last, after the shrink state is set.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private Panel pMain;
        private UserMenuTitle usTopMax;

        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        /// <summary>
        /// Rows ending in _Min and _Max mirror each other for one quantity, for example ulVLN_Min
        /// and ulVLN_Max.
        /// </summary>
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintupleMulti ulVLNResidual_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserLabelQuintuple userLabelQuintuple7;
        /// <summary>
        /// The maximum groups carry more rows than the minimum groups; unbalance, THD and sequence
        /// rows appear only on the _Max side.
        /// </summary>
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
        /// <summary>
        /// Current rows for maximum values; ulCrest_Max, ulITdd_Max and ulK_Max have no _Min
        /// counterpart.
        /// </summary>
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
        private UserLabelQuintupleMulti ulPf_Max;
        private UserLabelQuintupleMulti ulS_Max;
        private UserLabelQuintupleMulti ulP_Max;
        private UserGroupPanel usTitlePower_Min;
        private UserLabelQuintupleMulti ulPf_Min;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintupleMulti ulQ_Min;
        private UserLabelQuintupleMulti ulS_Min;
        private UserLabelQuintupleMulti ulP_Min;
        /// <summary>
        /// Each usAlter button sits beside a UserShape summary and, for most of them, a
        /// UserBoardAlter for the same quantity.
        /// </summary>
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

        /// <summary>
        /// Temperature rows, paired _Min and _Max like the other groups.
        /// </summary>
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
        /// <summary>
        /// Six generically named multi-value labels; the code here gives no role for them.
        /// </summary>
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
        private UserLabelQuintupleMulti ulPfStatus_Max;
        private UserLabelQuintupleMulti ulPfStatus_Min;
    }
}
