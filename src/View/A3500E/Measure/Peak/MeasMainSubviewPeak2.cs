/*
 * A Windows Forms user control, hidden from the designer toolbox, holding the panels, labels,
 * buttons and boards of a peak-measurement subview for the main module, with paired _Max and _Min
 * labels for voltage, current, power, frequency and temperature readings. The constructor builds
 * the controls, then the bindings, then records the full heights of the main and summary panels.
 * Only after that does it set Shrinking, whose setter runs DoShrink against those saved heights. A
 * MeasMainWatchPeak instance and five boolean selection flags, all starting true, sit beside the
 * controls as per-instance view state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using System.Drawing.Design;
using LanvoNix.View.A3500E.Measure;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N.Measure.Peak;

namespace LanvoNix.View.A3500E.Measure.Peak {
    [ToolboxItem(false)]
    public partial class MeasMainSubviewPeak2 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff {
        #region Controls
        /// <summary>
        /// Main content panel; its height right after InitializeComponent is kept in _hMain as the
        /// unshrunk size.
        /// </summary>
        private System.Windows.Forms.Panel pMain;
        private UserMenuTitle usTopMax;
        /// <summary>
        /// Summary panel; its starting height is kept in _hSummary in the same way as pMain's.
        /// </summary>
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
        /// <summary>
        /// Starts null and is assigned only if other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Properties

        /// <summary>
        /// Plain auto-property with no range check; whatever a caller stores is returned unchanged.
        /// </summary>
        public ushort ModuleID {
            set;
            get;
        }

        /// <summary>
        /// Fixed result: every instance reports ModuleType.Main, whatever ModuleID holds.
        /// </summary>
        public ModuleType ModuleType {
            get {
                return ModuleType.Main;
            }
        }
        #endregion

        #region Init, alter, shrink
        /// <summary>
        /// The order matters here. pMain and pSummary must exist before their heights are read, so
        /// InitializeComponent comes first. The heights are captured before Shrinking is assigned,
        /// so they hold the full layout size. DoShrink then runs with _hMain and _hSummary already
        /// set; moving the Shrinking line earlier would give it both values still at zero.
        /// </summary>
        public MeasMainSubviewPeak2() {
            InitializeComponent();
            InitializeBindings();
            _hMain = this.pMain.Height;
            _hSummary = this.pSummary.Height;
            this.Shrinking = false;

            // style
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        /// <summary>
        /// Captured once in the constructor and never changed in the code shown, so they keep the
        /// panels' unshrunk heights.
        /// </summary>
        int _hMain, _hSummary;
        /// <summary>
        /// Backing field for Shrinking; it starts false by default and is set to false again in the
        /// constructor.
        /// </summary>
        bool _shrinking;
        /// <summary>
        /// The setter does not compare the new value with the old one. Assigning false twice
        /// therefore runs DoShrink twice, and each assignment re-applies the shrink logic.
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
        /// Field initializers run before the constructor body, so _watch already exists by the time
        /// InitializeBindings is called.
        /// </summary>
        MeasMainWatchPeak _watch = new MeasMainWatchPeak();
        /// <summary>
        /// Each selection flag starts true. A new control therefore begins on the LN, Max, FreqMax,
        /// MaxI and MaxP choices until other code flips these fields.
        /// </summary>
        bool _isVoltageLN = true;
        bool _isVoltageMax = true;
        bool _isFreqMax = true;
        bool _isMaxI = true;
        bool _isMaxP = true;
        #endregion
    }


}
