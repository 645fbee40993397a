/*
 * Builds a measurement subview for the main module as a rounded-border user control whose child
 * labels, panels and buttons are declared here and created by InitializeComponent. The constructor
 * creates the controls, sets up bindings, records the designer heights of the main and summary
 * panels, and then sets Shrinking to false. Setting Shrinking, there and later, stores the flag
 * and immediately calls DoShrink. A MeasMainWatch instance and a line-to-neutral flag are held as
 * per-view state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
{
  [ToolboxItem(false)]
  public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff
  {
    #region MMeas_Watch
    /// <summary>
    /// Created with the control, so it exists before the constructor body runs and stays tied to
    /// this one view.
    /// </summary>
    private MeasMainWatch _watch = new MeasMainWatch();
    /// <summary>
    /// Starts true, so any read before an assignment sees true.
    /// </summary>
    private bool _isVoltageLN = true;
    #endregion


    public ushort ModuleID { get; set; }
    /// <summary>
    /// Returns Main regardless of ModuleID, so the type reported by this view does not depend on
    /// which module ID is assigned.
    /// </summary>
    public LanvoNix.Modbus.A3700N.ModuleType ModuleType
    {
      get { return LanvoNix.Modbus.A3700N.ModuleType.Main; }
    }
    /// <summary>
    /// Holds the height of pMain as it was right after InitializeComponent, before the first
    /// DoShrink call.
    /// </summary>
    private int _hMain;
    private int _hSummary;
    private bool _shrinking;
    public bool Shrinking
    {
      get { return _shrinking; }
      // Each assignment calls DoShrink, even when the new value equals the old one, and the setter
      // does not raise ShrinkingChanged itself.
      set
      {
        _shrinking = value;
        DoShrink();
      }
    }

    public event EventHandler ShrinkingChanged;

    public MeasMainSubview()
    {
      InitializeComponent();
      InitializeBindings();
      // Must run after InitializeComponent, because pMain and pSummary are still null before it.
      // It must also run before Shrinking is set, so the stored values are the designer heights
      // and not ones DoShrink may have changed.
      _hMain = pMain.Height; _hSummary = pSummary.Height;
      // Goes through the property rather than the field so DoShrink runs once during construction.
      Shrinking = false;
      this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
    }

    /// <summary>
    /// Starts null. Until InitializeComponent runs, this field and all control fields below are
    /// null.
    /// </summary>
    private IContainer components = null;
    /// <summary>
    /// Every control field from here down is assigned only by InitializeComponent.
    /// </summary>
    private Panel pMain;
    private UserGroupPanel usTitleVLL;
    private UserLabelQuintuple ulVLL;
    private UserLabelQuintuple ulVLLHeader1;
    private UserLabelQuintuple ulVFundLLAngle;
    private UserLabelQuintuple ulVFundLL;
    private UserLabelQuintuple ulVLN;
    private UserLabelQuintuple ulVFundLNAngle;
    private UserLabelQuintuple ulVFundLN;
    private UserLabelQuintuple ulVLNUnbalance;
    private UserLabelQuintuple ulVLNHeader3;
    private UserLabelQuintuple ulVThdLN;
    private UserLabelQuintuple ulVThdLL;
    private UserLabelQuintuple ulVSeqRmsLN;
    private UserLabelQuintuple ulVSeqRmsLL;
    private UserLabelQuintuple ulVLNHeader1;
    private UserLabelQuintuple ulVLLHeader2;
    private UserLabelQuintuple ulVLNHeader2;
    private UserGroupPanel usTitleVLN;
    private UserMenuTitle usTopMax;
    private Panel pSummary;
    private UserMenuTitle usTopMin;
    private UserButtonSide ubMaximize;
    private UserButtonSide ubMinimize;
    private UserButtonSide ubClose;
    private UserButtonSide ubCloseAlter;
    private UserBoardAlter usbVAverage;
    private UserBoardAlter usbFreq;
    private UserShape userShape4;
    private UserShape userShape3;
    private UserLabelQuintuple userLabelQuintuple7;
    private UserLabelQuintuple ulVResidual;
    private UserGroupPanel usTitleCurrent;
    private UserLabelQuintuple userLabelQuintuple1;
    private UserLabelQuintuple ulI;
    private UserLabelQuintuple ulIFund;
    private UserLabelQuintuple ulIFundAngle;
    private UserLabelQuintuple ulISeqRms;
    private UserLabelQuintuple ulIThd;
    private UserLabelQuintuple ulCrest;
    private UserLabelQuintuple ulITdd;
    private UserLabelQuintuple ulK;
    private UserLabelQuintuple ulIUnbalance;
    private UserLabelQuintuple ulVLLHeader3;
    private UserLabelQuintuple userLabelQuintuple2;
    private UserGroupPanel usTitlePower;
    private UserLabelQuintuple userLabelQuintuple3;
    private UserLabelQuintuple ulQ;
    private UserLabelQuintuple ulPf;
    private UserLabelQuintuple ulPfState;
    private UserLabelQuintuple ulS;
    private UserLabelQuintuple ulP;
    private UserLabelQuintuple userLabelQuintuple5;
    private UserLabelQuintuple ulPDemand;
    private UserLabelQuintuple ulIDemand;
    private UserLabelQuintuple userLabelQuintuple9;
    private UserShape userShape5;
    private UserBoardAlter usbIAverage;
    private UserShape userShape6;
    private UserBoardAlter usbPTotal;
    private UserButtonSide usAlterV;
    private UserLabelQuintuple ulVLLUnbalance;
    private UserLabelQuintuple userLabelQuintuple4;
    private UserLabelQuintuple ulSDemand;
    private UserLabelQuintuple ulQDemand;
    private UserGroupPanel userGroupPanel1;
    private UserLabelQuintuple ulSDemandPred;
    private UserLabelQuintuple ulQDemandPred;
    private UserLabelQuintuple ulPDemandPred;
    private UserLabelQuintuple ulIDemandPred;
    private UserGroupPanel usTitleEnergy;
    private UserLabelQuintuple ulFreq;
    private UserLabelQuintuple ulTemp;
    private UserLabelQuintuple userLabelQuintuple6;
    private UserLabelQuintuple ulIResidual;
    private UserGroupPanel usTitleDemand;
    private UserLabelQuintuple ulSE;
    private UserShape userShape2;
    private UserLabelQuintuple ulQEQ4;
    private UserLabelQuintuple ulQEQ3;
    private UserLabelQuintuple ulQEQ2;
    private UserLabelQuintuple ulQEQ1;
    private UserShape userShape1;
    private UserShape usSubSwell;
    private UserLabelQuintuple ulPESum;
    private UserLabelQuintuple ulPENet;
    private UserLabelQuintuple ulPEDel;
    private UserLabelQuintuple ulPERec;
  }
}
