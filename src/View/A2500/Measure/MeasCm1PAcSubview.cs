/*
 * Shows one AC single-phase measuring module as a card with two layouts: the full pMain panel of
 * grouped readings (current, power, demand, energy and an optional leakage group) and a one-row
 * pSummary strip. The constructor builds the designer controls and then registers bindings from
 * the shared _watch object to every label. It records both panel heights and applies the expanded
 * layout. Apply takes a StuffMeas, shows or hides the leakage group, resizes the card, sets the
 * title, and then pushes format and values into _watch. The Shrinking property, the side buttons
 * and left double-clicks on either title switch between the two layouts through DoShrink.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure {
    [ToolboxItem(false)]
    public class MeasCm1PAcSubview : UserControl, IMeasSubview, IMeasStuff {
        /// <summary>
        /// Single source for every binding registered in InitializeBindings; Apply feeds new data
        /// into it, so all labels read from this one instance.
        /// </summary>
        private readonly MeasCm1PAcWatch _watch = new MeasCm1PAcWatch();

        /// <summary>
        /// Shared by the ulZ, ulZFund and ulZPhasor bindings; Apply sets IsResidual to false again
        /// when the leakage group is shown.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false, };

        /// <summary>
        /// Summary height taken from the designer once; it never changes, unlike _hMain.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Starts at the designer height of pMain; Apply recomputes it so the card ends just below
        /// the lowest visible group box.
        /// </summary>
        private int _hMain;
        /// <summary>
        /// Backing field read directly by Apply and DoShrink, so layout checks do not re-run
        /// DoShrink.
        /// </summary>
        private bool _shrinking;

        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulP;
        private UserLabelQuintuple ulPf;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulIThd;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulK;
        private UserLabelQuintuple ulCrest;
        private UserLabelQuintuple ulIDemand;
        private UserLabelQuintuple ulPDemand;
        private UserLabelQuintuple ulPfState;
        private UserGroupPanel usTitleDemand;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserLabelQuintuple ulDPf;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleLeakage;
        private UserGroupPanel usTitleEnergy;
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
        private UserLabelQuintuple ulIDemandPred;
        private UserLabelQuintuple ulPDemandPred;
        private UserBoardAlter usbPENet;
        private UserBoardAlter usbI;
        private UserBoardAlter usbP;
        private UserBoardAlter usbPf;
        private UserShape userShape6;
        private UserShape userShape5;
        private UserShape userShape4;
        private UserShape userShape3;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple ulZAngle;
        private UserLabelQuintuple ulZFund;
        private UserLabelQuintuple ulZ;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple ulZPhasor;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple ulIPhasorY;
        private UserLabelQuintuple ulIPhasorX;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// The setter calls DoShrink even when the value is unchanged, so each assignment re-lays
        /// out the card and raises ShrinkingChanged again.
        /// </summary>
        public bool Shrinking {
            get { return _shrinking; }
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the bindings and height reads use the
        /// designer controls. The heights must be captured before Shrinking is set, because
        /// DoShrink sizes from them: with designer values, 424 + Padding.Vertical 2 gives Height
        /// 426.
        /// </summary>
        public MeasCm1PAcSubview() {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Registers every binding: phase info into the header rows and summary boards, each
        /// reading into Text1 of its row, value and unit pairs into the summary boards, and the
        /// energy unit into the energy row captions.
        /// </summary>
        private void InitializeBindings() {
            UserLabelQuintuple[] ulHeaders = { ulHeader1, ulHeader2, ulHeader4, ulHeader5 };

            foreach (var ul in ulHeaders) {
                // 총 Header에 대한 PhaseInfo 설정
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, string>(_watch.PhaseInfo, f => f.Text1, ul, f => PhaseTypeAcEx.ToDisplayString(f, ModuleVoltage));
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo, f => f.ForeColor1, ul, _ConstantsMeas.GetColorAuxiliary);
                BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo, f => f.BackColor1, ul, _ConstantsMeas.GetColor);
            }

            UserBoardAlter[] ubPhaseInfos = { usbI, usbP, usbPf };
            foreach (var ub in ubPhaseInfos) {
                // 각 계측 값 앞에 달리는 상(A/B/C/N) 정보
                BizBinding.AddBindings<UserBoardAlter, PhaseType, string>(_watch.PhaseInfo, f => f.Text2nd, ub, f => PhaseTypeAcEx.ToDisplayString(f, ModuleVoltage));
            }

            BizBinding.AddBindings(_watch.I, f => f.Text1, ulI);
            BizBinding.AddBindings(_watch.IFund, f => f.Text1, ulIFund);
            BizBinding.AddBindings(_watch.IThd, f => f.Text1, ulIThd);
            BizBinding.AddBindings(_watch.ITdd, f => f.Text1, ulITdd);
            BizBinding.AddBindings(_watch.CrestFactor, f => f.Text1, ulCrest);
            BizBinding.AddBindings(_watch.KFactor, f => f.Text1, ulK);

            BizBinding.AddBindings(_watch.IAngle, f => f.Text1, ulIAngle);
            BizBinding.AddBindings(_watch.IPhasorX, f => f.Text1, ulIPhasorX);
            BizBinding.AddBindings(_watch.IPhasorY, f => f.Text1, ulIPhasorY);

            BizBinding.AddBindings(_watch.P, f => f.Text1, ulP);
            BizBinding.AddBindings(_watch.Q, f => f.Text1, ulQ);
            BizBinding.AddBindings(_watch.S, f => f.Text1, ulS);

            BizBinding.AddBindings(_watch.PfStatus, f => f.Text1, ulPfState);
            BizBinding.AddBindings(_watch.Pf, f => f.Text1, ulPf);
            BizBinding.AddBindings(_watch.DPf, f => f.Text1, ulDPf);

            BizBinding.AddBindings(_watch.IDemandPrediction, f => f.Text1, ulIDemandPred);
            BizBinding.AddBindings(_watch.PDemandPrediction, f => f.Text1, ulPDemandPred);
            BizBinding.AddBindings(_watch.IDemand, f => f.Text1, ulIDemand);
            BizBinding.AddBindings(_watch.PDemand, f => f.Text1, ulPDemand);

            BizBinding.AddBindings(_watch.PERec, f => f.Text1, ulPERec);
            BizBinding.AddBindings(_watch.PEDel, f => f.Text1, ulPEDel);
            BizBinding.AddBindings(_watch.PENet, f => f.Text1, ulPENet);
            BizBinding.AddBindings(_watch.PESum, f => f.Text1, ulPESum);

            BizBinding.AddBindings(_watch.QE1, f => f.Text1, ulQEQ1);
            BizBinding.AddBindings(_watch.QE2, f => f.Text1, ulQEQ2);
            BizBinding.AddBindings(_watch.QE3, f => f.Text1, ulQEQ3);
            BizBinding.AddBindings(_watch.QE4, f => f.Text1, ulQEQ4);

            BizBinding.AddBindings(_watch.SE, f => f.Text1, ulSE);


            // The number of value sources passed matches each row's designer ColCount: three for
            // ulZ, two for ulZFund and ulZPhasor, and one for ulZAngle.
            _MethodsMeas.Bind(ulZ, _watch.Z, _watch.ZPeakCycle, _watch.ZPeakWave, null, _convZCurr);
            _MethodsMeas.Bind(ulZFund, _watch.ZFund, _watch.ZFundPeakCycle, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZAngle, _watch.ZAngle);
            _MethodsMeas.Bind(ulZPhasor, _watch.ZPhasorX, _watch.ZPhasorY, null, null, _convZCurr);

            BizBinding.AddBindings(_watch.I, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(_watch.I, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(_watch.P, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(_watch.P, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            BizBinding.AddBindings(_watch.Pf, f => f.Text, usbPf);
            BizBinding.AddBindings<UserBoardAlter, PfStatus, string>(_watch.PfStatus, f => f.Text3rd, usbPf, f => f.ToDisplayStringForSummary());

            BizBinding.AddBindings(_watch.PENet, f => f.Text, usbPENet);

            // EnergyUnit rewrites the row captions, replacing the designer placeholder "[ ?? ]"
            // text.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPENet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ4, _ConstantsMeas.ConvQEQ4);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulSE, _ConstantsMeas.ConvSE);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
        }

        public VoltageType ModuleVoltage => VoltageType.AC;
        /// <summary>
        /// data must not be null, because data.Option is read below. If data is another StuffMeas
        /// subtype, stuff is null, ModuleID becomes ushort.MaxValue, ModuleType becomes Invalid,
        /// and that null is what _watch receives.
        /// </summary>
        public void Apply(StuffMeas data) {
            var stuff = data as StuffMeasCm1PAc;
            ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;
            ModuleType = stuff == null ? MeasModuleType.Invalid : stuff.ModuleType;

            // Masking keeps only the ShowLeakage bit, so other option bits never change which case
            // runs.
            switch (data.Option & MeasDisplayOption.ShowLeakage) {
                case MeasDisplayOption.ShowLeakage:
                    _convZCurr.IsResidual = false;
                    // With designer positions, the leakage box Bottom is 247 + 167 = 414; adding
                    // its margin of 5 and pMain padding of 5 gives 424.
                    _hMain = usTitleLeakage.Bottom + usTitleLeakage.Margin.Bottom + pMain.Padding.Bottom;
                    ulZ.Text = "Leakage Current [mA]";
                    ulZFund.Text = "Fund. Leakage Current [mA]";
                    ulZAngle.Text = "Leakage Current Angle [deg]";
                    ulZPhasor.Text = "Leakage Current Phasor [mA]";
                    usTitleLeakage.Title = "Leakage Current";
                    usTitleLeakage.Visible = true;
                    break;

                case MeasDisplayOption.None:
                default:
                    // Without leakage, the card ends below the demand box: 297 + 85 + 5 + 5 = 392.
                    _hMain = usTitleDemand.Bottom + usTitleDemand.Margin.Bottom + pMain.Padding.Bottom;
                    usTitleLeakage.Visible = false;
                    break;
            }
            // While shrunk, only _hMain is updated; DoShrink applies it the next time the card
            // expands.
            if (!_shrinking) Height = _hMain + Padding.Vertical;
            var title = _ConstantsMeas.GetTitle(data);
            // A blank title leaves both title bars showing their previous text.
            if (!string.IsNullOrWhiteSpace(title)) {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // Format is set from the same stuff before its values are applied.
            _watch.SetFormat(stuff);
            _watch.ApplyChanges(stuff);
        }

        /// <summary>
        /// Raised at the end of every DoShrink, including the call made from the constructor.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Swaps the two panels: the outgoing panel is hidden and docked to Bottom, and the
        /// incoming one is docked to Fill and shown. Height then follows the incoming panel, for
        /// example 40 + 2 = 42 when shrunk. Both branches replace the designer bottom margin of 10
        /// with 5.
        /// </summary>
        private void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            } else {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e) {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Only a left-button double-click on the expanded title shrinks the card.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Only a left-button double-click on the summary title expands the card again.
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Hides the card without disposing it or changing Shrinking, so it reappears in the same
        /// layout.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// base.Dispose also disposes the child controls created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Texts such as "Feeder 1", "0.000" and "[ ?? ]" only show until the
        /// bindings and Apply replace them. pSummary starts hidden, and the constructor's DoShrink
        /// call fixes which panel is visible.
        /// </summary>
        private void InitializeComponent() {
            pMain = new Panel();
            usTitleEnergy = new UserGroupPanel();
            ulHeader5 = new UserLabelQuintuple();
            ulHeader4 = new UserLabelQuintuple();
            ulSE = new UserLabelQuintuple();
            userShape2 = new UserShape();
            ulQEQ4 = new UserLabelQuintuple();
            ulQEQ3 = new UserLabelQuintuple();
            ulQEQ2 = new UserLabelQuintuple();
            ulQEQ1 = new UserLabelQuintuple();
            userShape1 = new UserShape();
            usSubSwell = new UserShape();
            ulPESum = new UserLabelQuintuple();
            ulPENet = new UserLabelQuintuple();
            ulPEDel = new UserLabelQuintuple();
            ulPERec = new UserLabelQuintuple();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleCurrent = new UserGroupPanel();
            ulIPhasorY = new UserLabelQuintuple();
            ulIPhasorX = new UserLabelQuintuple();
            ulHeader1 = new UserLabelQuintuple();
            ulI = new UserLabelQuintuple();
            ulIFund = new UserLabelQuintuple();
            ulIAngle = new UserLabelQuintuple();
            ulIThd = new UserLabelQuintuple();
            ulCrest = new UserLabelQuintuple();
            ulITdd = new UserLabelQuintuple();
            ulK = new UserLabelQuintuple();
            usTitleLeakage = new UserGroupPanel();
            ulZPhasor = new UserLabelQuintuple();
            userLabelQuintuple3 = new UserLabelQuintuple();
            userLabelQuintuple1 = new UserLabelQuintuple();
            userLabelQuintuple4 = new UserLabelQuintuple();
            ulZAngle = new UserLabelQuintuple();
            ulZFund = new UserLabelQuintuple();
            ulZ = new UserLabelQuintuple();
            usTitleDemand = new UserGroupPanel();
            ulPDemandPred = new UserLabelQuintuple();
            ulIDemandPred = new UserLabelQuintuple();
            ulPDemand = new UserLabelQuintuple();
            ulIDemand = new UserLabelQuintuple();
            usTitlePower = new UserGroupPanel();
            ulHeader2 = new UserLabelQuintuple();
            ulQ = new UserLabelQuintuple();
            ulDPf = new UserLabelQuintuple();
            ulPf = new UserLabelQuintuple();
            ulPfState = new UserLabelQuintuple();
            ulS = new UserLabelQuintuple();
            ulP = new UserLabelQuintuple();
            pSummary = new Panel();
            userShape6 = new UserShape();
            userShape5 = new UserShape();
            userShape4 = new UserShape();
            userShape3 = new UserShape();
            usbPf = new UserBoardAlter();
            usbPENet = new UserBoardAlter();
            usbI = new UserBoardAlter();
            usbP = new UserBoardAlter();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            pMain.SuspendLayout();
            usTitleEnergy.SuspendLayout();
            usTitleCurrent.SuspendLayout();
            usTitleLeakage.SuspendLayout();
            usTitleDemand.SuspendLayout();
            usTitlePower.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTitleEnergy);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleCurrent);
            pMain.Controls.Add(usTitleLeakage);
            pMain.Controls.Add(usTitleDemand);
            pMain.Controls.Add(usTitlePower);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 424);
            pMain.TabIndex = 1;
            // 
            // usTitleEnergy
            // 
            usTitleEnergy.Alignment = StringAlignment.Near;
            usTitleEnergy.Controls.Add(ulHeader5);
            usTitleEnergy.Controls.Add(ulHeader4);
            usTitleEnergy.Controls.Add(ulSE);
            usTitleEnergy.Controls.Add(userShape2);
            usTitleEnergy.Controls.Add(ulQEQ4);
            usTitleEnergy.Controls.Add(ulQEQ3);
            usTitleEnergy.Controls.Add(ulQEQ2);
            usTitleEnergy.Controls.Add(ulQEQ1);
            usTitleEnergy.Controls.Add(userShape1);
            usTitleEnergy.Controls.Add(usSubSwell);
            usTitleEnergy.Controls.Add(ulPESum);
            usTitleEnergy.Controls.Add(ulPENet);
            usTitleEnergy.Controls.Add(ulPEDel);
            usTitleEnergy.Controls.Add(ulPERec);
            usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleEnergy.LineAlignment = StringAlignment.Near;
            usTitleEnergy.Location = new Point(436, 30);
            usTitleEnergy.Margin = new Padding(5);
            usTitleEnergy.Name = "usTitleEnergy";
            usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            usTitleEnergy.Size = new Size(416, 207);
            usTitleEnergy.TabIndex = 7;
            usTitleEnergy.Title = "Energy";
            // 
            // ulHeader5
            // 
            ulHeader5.AllowNarrowSetWidth = true;
            ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor2 = Color.Empty;
            ulHeader5.BackColor3 = Color.Empty;
            ulHeader5.BackColor4 = Color.Empty;
            ulHeader5.BackColor5 = Color.Empty;
            ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader5.ColCount = 1;
            ulHeader5.ColHeaderWidth = 89;
            ulHeader5.Enabled = false;
            ulHeader5.Font = new Font("Segoe UI", 8F);
            ulHeader5.ForeColor1 = Color.Empty;
            ulHeader5.ForeColor2 = Color.Empty;
            ulHeader5.ForeColor3 = Color.Empty;
            ulHeader5.ForeColor4 = Color.Empty;
            ulHeader5.ForeColor5 = Color.Empty;
            ulHeader5.Location = new Point(217, 53);
            ulHeader5.Margin = new Padding(0, 4, 0, 1);
            ulHeader5.Name = "ulHeader5";
            ulHeader5.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader5.Size = new Size(190, 11);
            ulHeader5.TabIndex = 12;
            ulHeader5.Text1 = "Feeder 1";
            ulHeader5.Text2 = "";
            ulHeader5.Text3 = "";
            ulHeader5.Text4 = "";
            ulHeader5.Text5 = "";
            // 
            // ulHeader4
            // 
            ulHeader4.AllowNarrowSetWidth = true;
            ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = Color.Empty;
            ulHeader4.BackColor3 = Color.Empty;
            ulHeader4.BackColor4 = Color.Empty;
            ulHeader4.BackColor5 = Color.Empty;
            ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 1;
            ulHeader4.ColHeaderWidth = 89;
            ulHeader4.Enabled = false;
            ulHeader4.Font = new Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = Color.Empty;
            ulHeader4.ForeColor2 = Color.Empty;
            ulHeader4.ForeColor3 = Color.Empty;
            ulHeader4.ForeColor4 = Color.Empty;
            ulHeader4.ForeColor5 = Color.Empty;
            ulHeader4.Location = new Point(9, 53);
            ulHeader4.Margin = new Padding(0, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader4.Size = new Size(190, 11);
            ulHeader4.TabIndex = 12;
            ulHeader4.Text1 = "Feeder 1";
            ulHeader4.Text2 = "";
            ulHeader4.Text3 = "";
            ulHeader4.Text4 = "";
            ulHeader4.Text5 = "";
            // 
            // ulSE
            // 
            ulSE.Alignment = StringAlignment.Far;
            ulSE.AllowNarrowSetWidth = true;
            ulSE.BackColor = Color.White;
            ulSE.BackColor1 = Color.Empty;
            ulSE.BackColor2 = Color.Empty;
            ulSE.BackColor3 = Color.Empty;
            ulSE.BackColor4 = Color.FromArgb(245, 248, 252);
            ulSE.BackColor5 = Color.FromArgb(245, 248, 252);
            ulSE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulSE.ColCount = 1;
            ulSE.ColHeaderWidth = 89;
            ulSE.Font = new Font("Segoe UI", 9F);
            ulSE.ForeColor1 = Color.Empty;
            ulSE.ForeColor2 = Color.Empty;
            ulSE.ForeColor3 = Color.Empty;
            ulSE.ForeColor4 = Color.Empty;
            ulSE.ForeColor5 = Color.Empty;
            ulSE.Location = new Point(9, 178);
            ulSE.Margin = new Padding(0);
            ulSE.MaxRatio = 0.9F;
            ulSE.MaxRatioSub = 0.9F;
            ulSE.Name = "ulSE";
            ulSE.Size = new Size(190, 20);
            ulSE.TabIndex = 11;
            ulSE.Text = "Energy [ ?? ]";
            ulSE.Text1 = "";
            ulSE.Text2 = "";
            ulSE.Text3 = "";
            ulSE.Text4 = "";
            ulSE.Text5 = null;
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.BackColor = Color.FromArgb(216, 225, 238);
            userShape2.BorderCorner = 0;
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape2.ForeColor = Color.FromArgb(14, 38, 62);
            userShape2.Location = new Point(9, 158);
            userShape2.Margin = new Padding(5);
            userShape2.Name = "userShape2";
            userShape2.Padding = new Padding(2, 2, 2, 3);
            userShape2.Shape = UserShape.ShapeType.Label;
            userShape2.Size = new Size(190, 15);
            userShape2.TabIndex = 10;
            userShape2.Text = "Apparent Energy";
            userShape2.UseGraphicPath = true;
            // 
            // ulQEQ4
            // 
            ulQEQ4.Alignment = StringAlignment.Far;
            ulQEQ4.AllowNarrowSetWidth = true;
            ulQEQ4.BackColor = Color.White;
            ulQEQ4.BackColor1 = Color.Empty;
            ulQEQ4.BackColor2 = Color.Empty;
            ulQEQ4.BackColor3 = Color.Empty;
            ulQEQ4.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ4.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ4.ColCount = 1;
            ulQEQ4.ColHeaderWidth = 89;
            ulQEQ4.Font = new Font("Segoe UI", 9F);
            ulQEQ4.ForeColor1 = Color.Empty;
            ulQEQ4.ForeColor2 = Color.Empty;
            ulQEQ4.ForeColor3 = Color.Empty;
            ulQEQ4.ForeColor4 = Color.Empty;
            ulQEQ4.ForeColor5 = Color.Empty;
            ulQEQ4.Location = new Point(217, 133);
            ulQEQ4.Margin = new Padding(0);
            ulQEQ4.MaxRatio = 0.9F;
            ulQEQ4.MaxRatioSub = 0.9F;
            ulQEQ4.Name = "ulQEQ4";
            ulQEQ4.Size = new Size(190, 20);
            ulQEQ4.TabIndex = 9;
            ulQEQ4.Text = "Quad4 [ ?? ]";
            ulQEQ4.Text1 = "";
            ulQEQ4.Text2 = "";
            ulQEQ4.Text3 = "";
            ulQEQ4.Text4 = "";
            ulQEQ4.Text5 = null;
            // 
            // ulQEQ3
            // 
            ulQEQ3.Alignment = StringAlignment.Far;
            ulQEQ3.AllowNarrowSetWidth = true;
            ulQEQ3.BackColor = Color.White;
            ulQEQ3.BackColor1 = Color.Empty;
            ulQEQ3.BackColor2 = Color.Empty;
            ulQEQ3.BackColor3 = Color.Empty;
            ulQEQ3.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ3.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ3.ColCount = 1;
            ulQEQ3.ColHeaderWidth = 89;
            ulQEQ3.Font = new Font("Segoe UI", 9F);
            ulQEQ3.ForeColor1 = Color.Empty;
            ulQEQ3.ForeColor2 = Color.Empty;
            ulQEQ3.ForeColor3 = Color.Empty;
            ulQEQ3.ForeColor4 = Color.Empty;
            ulQEQ3.ForeColor5 = Color.Empty;
            ulQEQ3.Location = new Point(217, 110);
            ulQEQ3.Margin = new Padding(0);
            ulQEQ3.MaxRatio = 0.9F;
            ulQEQ3.MaxRatioSub = 0.9F;
            ulQEQ3.Name = "ulQEQ3";
            ulQEQ3.Padding = new Padding(0, 0, 0, 3);
            ulQEQ3.Size = new Size(190, 23);
            ulQEQ3.TabIndex = 8;
            ulQEQ3.Text = "Quad3 [ ?? ]";
            ulQEQ3.Text1 = "";
            ulQEQ3.Text2 = "";
            ulQEQ3.Text3 = "";
            ulQEQ3.Text4 = "";
            ulQEQ3.Text5 = null;
            // 
            // ulQEQ2
            // 
            ulQEQ2.Alignment = StringAlignment.Far;
            ulQEQ2.AllowNarrowSetWidth = true;
            ulQEQ2.BackColor = Color.White;
            ulQEQ2.BackColor1 = Color.Empty;
            ulQEQ2.BackColor2 = Color.Empty;
            ulQEQ2.BackColor3 = Color.Empty;
            ulQEQ2.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ2.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ2.ColCount = 1;
            ulQEQ2.ColHeaderWidth = 89;
            ulQEQ2.Font = new Font("Segoe UI", 9F);
            ulQEQ2.ForeColor1 = Color.Empty;
            ulQEQ2.ForeColor2 = Color.Empty;
            ulQEQ2.ForeColor3 = Color.Empty;
            ulQEQ2.ForeColor4 = Color.Empty;
            ulQEQ2.ForeColor5 = Color.Empty;
            ulQEQ2.Location = new Point(217, 87);
            ulQEQ2.Margin = new Padding(0);
            ulQEQ2.MaxRatio = 0.9F;
            ulQEQ2.MaxRatioSub = 0.9F;
            ulQEQ2.Name = "ulQEQ2";
            ulQEQ2.Padding = new Padding(0, 0, 0, 3);
            ulQEQ2.Size = new Size(190, 23);
            ulQEQ2.TabIndex = 7;
            ulQEQ2.Text = "Quad2 [ ?? ]";
            ulQEQ2.Text1 = "";
            ulQEQ2.Text2 = "";
            ulQEQ2.Text3 = "";
            ulQEQ2.Text4 = "";
            ulQEQ2.Text5 = null;
            // 
            // ulQEQ1
            // 
            ulQEQ1.Alignment = StringAlignment.Far;
            ulQEQ1.AllowNarrowSetWidth = true;
            ulQEQ1.BackColor = Color.White;
            ulQEQ1.BackColor1 = Color.Empty;
            ulQEQ1.BackColor2 = Color.Empty;
            ulQEQ1.BackColor3 = Color.Empty;
            ulQEQ1.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ1.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ1.ColCount = 1;
            ulQEQ1.ColHeaderWidth = 89;
            ulQEQ1.Font = new Font("Segoe UI", 9F);
            ulQEQ1.ForeColor1 = Color.Empty;
            ulQEQ1.ForeColor2 = Color.Empty;
            ulQEQ1.ForeColor3 = Color.Empty;
            ulQEQ1.ForeColor4 = Color.Empty;
            ulQEQ1.ForeColor5 = Color.Empty;
            ulQEQ1.Location = new Point(217, 64);
            ulQEQ1.Margin = new Padding(0);
            ulQEQ1.MaxRatio = 0.9F;
            ulQEQ1.MaxRatioSub = 0.9F;
            ulQEQ1.Name = "ulQEQ1";
            ulQEQ1.Padding = new Padding(0, 0, 0, 3);
            ulQEQ1.Size = new Size(190, 23);
            ulQEQ1.TabIndex = 6;
            ulQEQ1.Text = "Quad1 [ ?? ]";
            ulQEQ1.Text1 = "";
            ulQEQ1.Text2 = "";
            ulQEQ1.Text3 = "";
            ulQEQ1.Text4 = "";
            ulQEQ1.Text5 = null;
            // 
            // userShape1
            // 
            userShape1.Alignment = StringAlignment.Near;
            userShape1.BackColor = Color.FromArgb(216, 225, 238);
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape1.ForeColor = Color.FromArgb(14, 38, 62);
            userShape1.Location = new Point(217, 33);
            userShape1.Margin = new Padding(5);
            userShape1.Name = "userShape1";
            userShape1.Padding = new Padding(2, 2, 2, 3);
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new Size(190, 15);
            userShape1.TabIndex = 5;
            userShape1.Text = "Reactive Energy";
            userShape1.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            usSubSwell.Alignment = StringAlignment.Near;
            usSubSwell.BackColor = Color.FromArgb(216, 225, 238);
            usSubSwell.BorderCorner = 0;
            usSubSwell.CustomObject = null;
            usSubSwell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSubSwell.ForeColor = Color.FromArgb(14, 38, 62);
            usSubSwell.Location = new Point(9, 33);
            usSubSwell.Margin = new Padding(5);
            usSubSwell.Name = "usSubSwell";
            usSubSwell.Padding = new Padding(2, 2, 2, 3);
            usSubSwell.Shape = UserShape.ShapeType.Label;
            usSubSwell.Size = new Size(190, 15);
            usSubSwell.TabIndex = 0;
            usSubSwell.Text = "Active Energy";
            usSubSwell.UseGraphicPath = true;
            // 
            // ulPESum
            // 
            ulPESum.Alignment = StringAlignment.Far;
            ulPESum.AllowNarrowSetWidth = true;
            ulPESum.BackColor = Color.White;
            ulPESum.BackColor1 = Color.Empty;
            ulPESum.BackColor2 = Color.Empty;
            ulPESum.BackColor3 = Color.Empty;
            ulPESum.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPESum.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPESum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPESum.ColCount = 1;
            ulPESum.ColHeaderWidth = 89;
            ulPESum.Font = new Font("Segoe UI", 9F);
            ulPESum.ForeColor1 = Color.Empty;
            ulPESum.ForeColor2 = Color.Empty;
            ulPESum.ForeColor3 = Color.Empty;
            ulPESum.ForeColor4 = Color.Empty;
            ulPESum.ForeColor5 = Color.Empty;
            ulPESum.Location = new Point(9, 110);
            ulPESum.Margin = new Padding(0);
            ulPESum.MaxRatio = 0.9F;
            ulPESum.MaxRatioSub = 0.9F;
            ulPESum.Name = "ulPESum";
            ulPESum.Size = new Size(190, 20);
            ulPESum.TabIndex = 4;
            ulPESum.Text = "Sum [ ?? ]";
            ulPESum.Text1 = "";
            ulPESum.Text2 = "";
            ulPESum.Text3 = "";
            ulPESum.Text4 = "";
            ulPESum.Text5 = null;
            // 
            // ulPENet
            // 
            ulPENet.Alignment = StringAlignment.Far;
            ulPENet.AllowNarrowSetWidth = true;
            ulPENet.BackColor = Color.White;
            ulPENet.BackColor1 = Color.Empty;
            ulPENet.BackColor2 = Color.Empty;
            ulPENet.BackColor3 = Color.Empty;
            ulPENet.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPENet.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPENet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPENet.ColCount = 1;
            ulPENet.ColHeaderWidth = 89;
            ulPENet.Font = new Font("Segoe UI", 9F);
            ulPENet.ForeColor1 = Color.Empty;
            ulPENet.ForeColor2 = Color.Empty;
            ulPENet.ForeColor3 = Color.Empty;
            ulPENet.ForeColor4 = Color.Empty;
            ulPENet.ForeColor5 = Color.Empty;
            ulPENet.Location = new Point(9, 133);
            ulPENet.Margin = new Padding(0);
            ulPENet.MaxRatio = 0.9F;
            ulPENet.MaxRatioSub = 0.9F;
            ulPENet.Name = "ulPENet";
            ulPENet.Padding = new Padding(0, 0, 0, 3);
            ulPENet.Size = new Size(190, 23);
            ulPENet.TabIndex = 3;
            ulPENet.Text = "Net [ ?? ]";
            ulPENet.Text1 = "";
            ulPENet.Text2 = "";
            ulPENet.Text3 = "";
            ulPENet.Text4 = "";
            ulPENet.Text5 = null;
            // 
            // ulPEDel
            // 
            ulPEDel.Alignment = StringAlignment.Far;
            ulPEDel.AllowNarrowSetWidth = true;
            ulPEDel.BackColor = Color.White;
            ulPEDel.BackColor1 = Color.Empty;
            ulPEDel.BackColor2 = Color.Empty;
            ulPEDel.BackColor3 = Color.Empty;
            ulPEDel.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPEDel.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPEDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPEDel.ColCount = 1;
            ulPEDel.ColHeaderWidth = 89;
            ulPEDel.Font = new Font("Segoe UI", 9F);
            ulPEDel.ForeColor1 = Color.Empty;
            ulPEDel.ForeColor2 = Color.Empty;
            ulPEDel.ForeColor3 = Color.Empty;
            ulPEDel.ForeColor4 = Color.Empty;
            ulPEDel.ForeColor5 = Color.Empty;
            ulPEDel.Location = new Point(9, 87);
            ulPEDel.Margin = new Padding(0);
            ulPEDel.MaxRatio = 0.9F;
            ulPEDel.MaxRatioSub = 0.9F;
            ulPEDel.Name = "ulPEDel";
            ulPEDel.Padding = new Padding(0, 0, 0, 3);
            ulPEDel.Size = new Size(190, 23);
            ulPEDel.TabIndex = 2;
            ulPEDel.Text = "Delivered [ ?? ]";
            ulPEDel.Text1 = "";
            ulPEDel.Text2 = "";
            ulPEDel.Text3 = "";
            ulPEDel.Text4 = "";
            ulPEDel.Text5 = null;
            // 
            // ulPERec
            // 
            ulPERec.Alignment = StringAlignment.Far;
            ulPERec.AllowNarrowSetWidth = true;
            ulPERec.BackColor = Color.White;
            ulPERec.BackColor1 = Color.Empty;
            ulPERec.BackColor2 = Color.Empty;
            ulPERec.BackColor3 = Color.Empty;
            ulPERec.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPERec.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPERec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPERec.ColCount = 1;
            ulPERec.ColHeaderWidth = 89;
            ulPERec.Font = new Font("Segoe UI", 9F);
            ulPERec.ForeColor1 = Color.Empty;
            ulPERec.ForeColor2 = Color.Empty;
            ulPERec.ForeColor3 = Color.Empty;
            ulPERec.ForeColor4 = Color.Empty;
            ulPERec.ForeColor5 = Color.Empty;
            ulPERec.Location = new Point(9, 64);
            ulPERec.Margin = new Padding(0);
            ulPERec.MaxRatio = 0.9F;
            ulPERec.MaxRatioSub = 0.9F;
            ulPERec.Name = "ulPERec";
            ulPERec.Padding = new Padding(0, 0, 0, 3);
            ulPERec.Size = new Size(190, 23);
            ulPERec.TabIndex = 1;
            ulPERec.Text = "Received [ ?? ]";
            ulPERec.Text1 = "";
            ulPERec.Text2 = "";
            ulPERec.Text3 = "";
            ulPERec.Text4 = "";
            ulPERec.Text5 = null;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new EventHandler(UbClose_Click);
            // 
            // ubMinimize
            // 
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new Font("Marlett", 9F);
            ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new Point(823, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += new EventHandler(UbMinimize_Click);
            // 
            // usTopMax
            // 
            usTopMax.Alignment = StringAlignment.Near;
            usTopMax.BackColor = Color.White;
            usTopMax.BorderColor = Color.White;
            usTopMax.BorderColorAlternative = Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMax.Location = new Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new Point(13, 0);
            usTopMax.Size = new Size(852, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "[00] Accura 2550CM-1P";
            usTopMax.MouseDoubleClick += new MouseEventHandler(UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            usTitleCurrent.Alignment = StringAlignment.Near;
            usTitleCurrent.Controls.Add(ulIPhasorY);
            usTitleCurrent.Controls.Add(ulIPhasorX);
            usTitleCurrent.Controls.Add(ulHeader1);
            usTitleCurrent.Controls.Add(ulI);
            usTitleCurrent.Controls.Add(ulIFund);
            usTitleCurrent.Controls.Add(ulIAngle);
            usTitleCurrent.Controls.Add(ulIThd);
            usTitleCurrent.Controls.Add(ulCrest);
            usTitleCurrent.Controls.Add(ulITdd);
            usTitleCurrent.Controls.Add(ulK);
            usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleCurrent.LineAlignment = StringAlignment.Near;
            usTitleCurrent.Location = new Point(10, 30);
            usTitleCurrent.Margin = new Padding(5);
            usTitleCurrent.Name = "usTitleCurrent";
            usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            usTitleCurrent.Size = new Size(203, 257);
            usTitleCurrent.TabIndex = 3;
            usTitleCurrent.Title = "Current";
            // 
            // ulIPhasorY
            // 
            ulIPhasorY.Alignment = StringAlignment.Far;
            ulIPhasorY.AllowNarrowSetWidth = true;
            ulIPhasorY.BackColor = Color.White;
            ulIPhasorY.BackColor1 = Color.Empty;
            ulIPhasorY.BackColor2 = Color.Empty;
            ulIPhasorY.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIPhasorY.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIPhasorY.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIPhasorY.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIPhasorY.ColCount = 1;
            ulIPhasorY.ColHeaderWidth = 118;
            ulIPhasorY.Font = new Font("Segoe UI", 9F);
            ulIPhasorY.ForeColor1 = Color.Empty;
            ulIPhasorY.ForeColor2 = Color.Empty;
            ulIPhasorY.ForeColor3 = Color.Empty;
            ulIPhasorY.ForeColor4 = Color.Empty;
            ulIPhasorY.ForeColor5 = Color.Empty;
            ulIPhasorY.IsSplit = true;
            ulIPhasorY.Location = new Point(9, 228);
            ulIPhasorY.Margin = new Padding(0, 0, 0, 3);
            ulIPhasorY.MaxRatio = 0.9F;
            ulIPhasorY.Name = "ulIPhasorY";
            ulIPhasorY.Padding = new Padding(0, 0, 0, 3);
            ulIPhasorY.PaddingText = new Padding(0, 4, 0, 3);
            ulIPhasorY.Size = new Size(185, 23);
            ulIPhasorY.TabIndex = 9;
            ulIPhasorY.Text = "Current Phasor Imaginary [A]";
            ulIPhasorY.Text1 = "";
            ulIPhasorY.Text2 = "";
            ulIPhasorY.Text3 = "";
            ulIPhasorY.Text4 = "";
            ulIPhasorY.Text5 = null;
            // 
            // ulIPhasorX
            // 
            ulIPhasorX.Alignment = StringAlignment.Far;
            ulIPhasorX.AllowNarrowSetWidth = true;
            ulIPhasorX.BackColor = Color.White;
            ulIPhasorX.BackColor1 = Color.Empty;
            ulIPhasorX.BackColor2 = Color.Empty;
            ulIPhasorX.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIPhasorX.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIPhasorX.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIPhasorX.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIPhasorX.ColCount = 1;
            ulIPhasorX.ColHeaderWidth = 118;
            ulIPhasorX.Font = new Font("Segoe UI", 9F);
            ulIPhasorX.ForeColor1 = Color.Empty;
            ulIPhasorX.ForeColor2 = Color.Empty;
            ulIPhasorX.ForeColor3 = Color.Empty;
            ulIPhasorX.ForeColor4 = Color.Empty;
            ulIPhasorX.ForeColor5 = Color.Empty;
            ulIPhasorX.IsSplit = true;
            ulIPhasorX.Location = new Point(9, 205);
            ulIPhasorX.Margin = new Padding(0, 0, 0, 3);
            ulIPhasorX.MaxRatio = 0.9F;
            ulIPhasorX.Name = "ulIPhasorX";
            ulIPhasorX.Padding = new Padding(0, 0, 0, 3);
            ulIPhasorX.PaddingText = new Padding(0, 4, 0, 3);
            ulIPhasorX.Size = new Size(185, 23);
            ulIPhasorX.TabIndex = 8;
            ulIPhasorX.Text = "Current Phasor Real [A]";
            ulIPhasorX.Text1 = "";
            ulIPhasorX.Text2 = "";
            ulIPhasorX.Text3 = "";
            ulIPhasorX.Text4 = "";
            ulIPhasorX.Text5 = null;
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = Color.Empty;
            ulHeader1.BackColor3 = Color.Empty;
            ulHeader1.BackColor4 = Color.Empty;
            ulHeader1.BackColor5 = Color.Empty;
            ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 1;
            ulHeader1.ColHeaderWidth = 118;
            ulHeader1.Enabled = false;
            ulHeader1.Font = new Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = Color.Empty;
            ulHeader1.ForeColor2 = Color.Empty;
            ulHeader1.ForeColor3 = Color.Empty;
            ulHeader1.ForeColor4 = Color.Empty;
            ulHeader1.ForeColor5 = Color.Empty;
            ulHeader1.Location = new Point(9, 33);
            ulHeader1.Margin = new Padding(0, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader1.Size = new Size(185, 11);
            ulHeader1.TabIndex = 7;
            ulHeader1.Text1 = "Feeder 1";
            ulHeader1.Text2 = "";
            ulHeader1.Text3 = "";
            ulHeader1.Text4 = "";
            ulHeader1.Text5 = "";
            // 
            // ulI
            // 
            ulI.Alignment = StringAlignment.Far;
            ulI.AllowNarrowSetWidth = true;
            ulI.BackColor = Color.White;
            ulI.BackColor1 = Color.Empty;
            ulI.BackColor2 = Color.Empty;
            ulI.BackColor3 = Color.FromArgb(245, 248, 252);
            ulI.BackColor4 = Color.Empty;
            ulI.BackColor5 = Color.FromArgb(245, 248, 252);
            ulI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulI.ColCount = 1;
            ulI.ColHeaderWidth = 118;
            ulI.Font = new Font("Segoe UI", 9F);
            ulI.ForeColor1 = Color.Empty;
            ulI.ForeColor2 = Color.Empty;
            ulI.ForeColor3 = Color.Empty;
            ulI.ForeColor4 = Color.Empty;
            ulI.ForeColor5 = Color.Empty;
            ulI.Location = new Point(9, 44);
            ulI.Margin = new Padding(0);
            ulI.MaxRatio = 0.9F;
            ulI.Name = "ulI";
            ulI.Padding = new Padding(0, 0, 0, 3);
            ulI.Size = new Size(185, 23);
            ulI.TabIndex = 0;
            ulI.Text = "Current [A]";
            ulI.Text1 = "";
            ulI.Text2 = "";
            ulI.Text3 = "";
            ulI.Text4 = "";
            ulI.Text5 = null;
            // 
            // ulIFund
            // 
            ulIFund.Alignment = StringAlignment.Far;
            ulIFund.AllowNarrowSetWidth = true;
            ulIFund.BackColor = Color.White;
            ulIFund.BackColor1 = Color.Empty;
            ulIFund.BackColor2 = Color.Empty;
            ulIFund.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIFund.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIFund.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIFund.ColCount = 1;
            ulIFund.ColHeaderWidth = 118;
            ulIFund.Font = new Font("Segoe UI", 9F);
            ulIFund.ForeColor1 = Color.Empty;
            ulIFund.ForeColor2 = Color.Empty;
            ulIFund.ForeColor3 = Color.Empty;
            ulIFund.ForeColor4 = Color.Empty;
            ulIFund.ForeColor5 = Color.Empty;
            ulIFund.Location = new Point(9, 67);
            ulIFund.Margin = new Padding(0);
            ulIFund.MaxRatio = 0.9F;
            ulIFund.Name = "ulIFund";
            ulIFund.Padding = new Padding(0, 0, 0, 3);
            ulIFund.PaddingText = new Padding(0, 3, 0, 3);
            ulIFund.Size = new Size(185, 23);
            ulIFund.TabIndex = 1;
            ulIFund.Text = "Fund. Current [A]";
            ulIFund.Text1 = "";
            ulIFund.Text2 = "";
            ulIFund.Text3 = "";
            ulIFund.Text4 = "";
            ulIFund.Text5 = null;
            // 
            // ulIAngle
            // 
            ulIAngle.Alignment = StringAlignment.Far;
            ulIAngle.AllowNarrowSetWidth = true;
            ulIAngle.BackColor = Color.White;
            ulIAngle.BackColor1 = Color.Empty;
            ulIAngle.BackColor2 = Color.Empty;
            ulIAngle.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIAngle.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIAngle.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIAngle.ColCount = 1;
            ulIAngle.ColHeaderWidth = 118;
            ulIAngle.Font = new Font("Segoe UI", 9F);
            ulIAngle.ForeColor1 = Color.Empty;
            ulIAngle.ForeColor2 = Color.Empty;
            ulIAngle.ForeColor3 = Color.Empty;
            ulIAngle.ForeColor4 = Color.Empty;
            ulIAngle.ForeColor5 = Color.Empty;
            ulIAngle.Location = new Point(9, 182);
            ulIAngle.Margin = new Padding(0);
            ulIAngle.MaxRatio = 0.9F;
            ulIAngle.Name = "ulIAngle";
            ulIAngle.Size = new Size(185, 20);
            ulIAngle.TabIndex = 6;
            ulIAngle.Text = "Current Angle [deg]";
            ulIAngle.Text1 = "";
            ulIAngle.Text2 = "";
            ulIAngle.Text3 = "";
            ulIAngle.Text4 = "";
            ulIAngle.Text5 = null;
            // 
            // ulIThd
            // 
            ulIThd.Alignment = StringAlignment.Far;
            ulIThd.AllowNarrowSetWidth = true;
            ulIThd.BackColor = Color.White;
            ulIThd.BackColor1 = Color.Empty;
            ulIThd.BackColor2 = Color.Empty;
            ulIThd.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIThd.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIThd.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIThd.ColCount = 1;
            ulIThd.ColHeaderWidth = 118;
            ulIThd.Font = new Font("Segoe UI", 9F);
            ulIThd.ForeColor1 = Color.Empty;
            ulIThd.ForeColor2 = Color.Empty;
            ulIThd.ForeColor3 = Color.Empty;
            ulIThd.ForeColor4 = Color.Empty;
            ulIThd.ForeColor5 = Color.Empty;
            ulIThd.Location = new Point(9, 90);
            ulIThd.Margin = new Padding(0);
            ulIThd.MaxRatio = 0.9F;
            ulIThd.Name = "ulIThd";
            ulIThd.Padding = new Padding(0, 0, 0, 3);
            ulIThd.PaddingText = new Padding(0, 3, 0, 3);
            ulIThd.Size = new Size(185, 23);
            ulIThd.TabIndex = 2;
            ulIThd.Text = "Current THD [%]";
            ulIThd.Text1 = "";
            ulIThd.Text2 = "";
            ulIThd.Text3 = "";
            ulIThd.Text4 = "";
            ulIThd.Text5 = null;
            // 
            // ulCrest
            // 
            ulCrest.Alignment = StringAlignment.Far;
            ulCrest.AllowNarrowSetWidth = true;
            ulCrest.BackColor = Color.White;
            ulCrest.BackColor1 = Color.Empty;
            ulCrest.BackColor2 = Color.Empty;
            ulCrest.BackColor3 = Color.FromArgb(245, 248, 252);
            ulCrest.BackColor4 = Color.FromArgb(245, 248, 252);
            ulCrest.BackColor5 = Color.FromArgb(245, 248, 252);
            ulCrest.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulCrest.ColCount = 1;
            ulCrest.ColHeaderWidth = 118;
            ulCrest.Font = new Font("Segoe UI", 9F);
            ulCrest.ForeColor1 = Color.Empty;
            ulCrest.ForeColor2 = Color.Empty;
            ulCrest.ForeColor3 = Color.Empty;
            ulCrest.ForeColor4 = Color.Empty;
            ulCrest.ForeColor5 = Color.Empty;
            ulCrest.Location = new Point(9, 136);
            ulCrest.Margin = new Padding(0);
            ulCrest.MaxRatio = 0.9F;
            ulCrest.Name = "ulCrest";
            ulCrest.Padding = new Padding(0, 0, 0, 3);
            ulCrest.PaddingText = new Padding(0, 3, 0, 3);
            ulCrest.Size = new Size(185, 23);
            ulCrest.TabIndex = 4;
            ulCrest.Text = "Crest Factor";
            ulCrest.Text1 = "";
            ulCrest.Text2 = "";
            ulCrest.Text3 = "";
            ulCrest.Text4 = "";
            ulCrest.Text5 = null;
            // 
            // ulITdd
            // 
            ulITdd.Alignment = StringAlignment.Far;
            ulITdd.AllowNarrowSetWidth = true;
            ulITdd.BackColor = Color.White;
            ulITdd.BackColor1 = Color.Empty;
            ulITdd.BackColor2 = Color.Empty;
            ulITdd.BackColor3 = Color.FromArgb(245, 248, 252);
            ulITdd.BackColor4 = Color.FromArgb(245, 248, 252);
            ulITdd.BackColor5 = Color.FromArgb(245, 248, 252);
            ulITdd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulITdd.ColCount = 1;
            ulITdd.ColHeaderWidth = 118;
            ulITdd.Font = new Font("Segoe UI", 9F);
            ulITdd.ForeColor1 = Color.Empty;
            ulITdd.ForeColor2 = Color.Empty;
            ulITdd.ForeColor3 = Color.Empty;
            ulITdd.ForeColor4 = Color.Empty;
            ulITdd.ForeColor5 = Color.Empty;
            ulITdd.Location = new Point(9, 113);
            ulITdd.Margin = new Padding(0);
            ulITdd.MaxRatio = 0.9F;
            ulITdd.Name = "ulITdd";
            ulITdd.Padding = new Padding(0, 0, 0, 3);
            ulITdd.PaddingText = new Padding(0, 3, 0, 3);
            ulITdd.Size = new Size(185, 23);
            ulITdd.TabIndex = 3;
            ulITdd.Text = "Current TDD [%]";
            ulITdd.Text1 = "";
            ulITdd.Text2 = "";
            ulITdd.Text3 = "";
            ulITdd.Text4 = "";
            ulITdd.Text5 = null;
            // 
            // ulK
            // 
            ulK.Alignment = StringAlignment.Far;
            ulK.AllowNarrowSetWidth = true;
            ulK.BackColor = Color.White;
            ulK.BackColor1 = Color.Empty;
            ulK.BackColor2 = Color.Empty;
            ulK.BackColor3 = Color.FromArgb(245, 248, 252);
            ulK.BackColor4 = Color.FromArgb(245, 248, 252);
            ulK.BackColor5 = Color.FromArgb(245, 248, 252);
            ulK.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulK.ColCount = 1;
            ulK.ColHeaderWidth = 118;
            ulK.Font = new Font("Segoe UI", 9F);
            ulK.ForeColor1 = Color.Empty;
            ulK.ForeColor2 = Color.Empty;
            ulK.ForeColor3 = Color.Empty;
            ulK.ForeColor4 = Color.Empty;
            ulK.ForeColor5 = Color.Empty;
            ulK.Location = new Point(9, 159);
            ulK.Margin = new Padding(0);
            ulK.MaxRatio = 0.9F;
            ulK.Name = "ulK";
            ulK.Padding = new Padding(0, 0, 0, 3);
            ulK.PaddingText = new Padding(0, 3, 0, 3);
            ulK.Size = new Size(185, 23);
            ulK.TabIndex = 5;
            ulK.Text = "K-Factor";
            ulK.Text1 = "";
            ulK.Text2 = "";
            ulK.Text3 = "";
            ulK.Text4 = "";
            ulK.Text5 = null;
            // 
            // usTitleLeakage
            // 
            usTitleLeakage.Alignment = StringAlignment.Near;
            usTitleLeakage.Controls.Add(ulZPhasor);
            usTitleLeakage.Controls.Add(userLabelQuintuple3);
            usTitleLeakage.Controls.Add(userLabelQuintuple1);
            usTitleLeakage.Controls.Add(userLabelQuintuple4);
            usTitleLeakage.Controls.Add(ulZAngle);
            usTitleLeakage.Controls.Add(ulZFund);
            usTitleLeakage.Controls.Add(ulZ);
            usTitleLeakage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleLeakage.LineAlignment = StringAlignment.Near;
            usTitleLeakage.Location = new Point(436, 247);
            usTitleLeakage.Margin = new Padding(5);
            usTitleLeakage.Name = "usTitleLeakage";
            usTitleLeakage.Padding = new Padding(9, 7, 5, 0);
            usTitleLeakage.Size = new Size(416, 167);
            usTitleLeakage.TabIndex = 6;
            usTitleLeakage.Title = "Leakage Current";
            // 
            // ulZPhasor
            // 
            ulZPhasor.Alignment = StringAlignment.Far;
            ulZPhasor.AllowNarrowSetWidth = true;
            ulZPhasor.BackColor = Color.White;
            ulZPhasor.BackColor1 = Color.Empty;
            ulZPhasor.BackColor2 = Color.Empty;
            ulZPhasor.BackColor3 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZPhasor.CausesValidation = false;
            ulZPhasor.ColCount = 2;
            ulZPhasor.ColHeaderWidth = 193;
            ulZPhasor.Font = new Font("Segoe UI", 9F);
            ulZPhasor.ForeColor1 = Color.Empty;
            ulZPhasor.ForeColor2 = Color.Empty;
            ulZPhasor.ForeColor3 = Color.Empty;
            ulZPhasor.ForeColor4 = Color.Empty;
            ulZPhasor.ForeColor5 = Color.Empty;
            ulZPhasor.Location = new Point(9, 138);
            ulZPhasor.Margin = new Padding(0);
            ulZPhasor.MaxRatio = 0.9F;
            ulZPhasor.Name = "ulZPhasor";
            ulZPhasor.Padding = new Padding(0, 0, 0, 3);
            ulZPhasor.Size = new Size(329, 23);
            ulZPhasor.TabIndex = 14;
            ulZPhasor.Text = "Leakage Current Phasor [mA]";
            ulZPhasor.Text1 = "";
            ulZPhasor.Text2 = "";
            ulZPhasor.Text3 = "";
            ulZPhasor.Text4 = "";
            ulZPhasor.Text5 = null;
            // 
            // userLabelQuintuple3
            // 
            userLabelQuintuple3.AllowNarrowSetWidth = true;
            userLabelQuintuple3.BackColor1 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple3.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple3.BackColor3 = Color.Empty;
            userLabelQuintuple3.BackColor4 = Color.Empty;
            userLabelQuintuple3.BackColor5 = Color.Empty;
            userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple3.ColCount = 2;
            userLabelQuintuple3.ColHeaderWidth = 193;
            userLabelQuintuple3.Enabled = false;
            userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple3.ForeColor1 = Color.Empty;
            userLabelQuintuple3.ForeColor2 = Color.Empty;
            userLabelQuintuple3.ForeColor3 = Color.Empty;
            userLabelQuintuple3.ForeColor4 = Color.Empty;
            userLabelQuintuple3.ForeColor5 = Color.Empty;
            userLabelQuintuple3.Location = new Point(9, 126);
            userLabelQuintuple3.Margin = new Padding(0, 4, 0, 1);
            userLabelQuintuple3.Name = "userLabelQuintuple3";
            userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple3.Size = new Size(329, 11);
            userLabelQuintuple3.TabIndex = 13;
            userLabelQuintuple3.Text1 = "Real";
            userLabelQuintuple3.Text2 = "Imaginary";
            userLabelQuintuple3.Text3 = "";
            userLabelQuintuple3.Text4 = "";
            userLabelQuintuple3.Text5 = "";
            // 
            // userLabelQuintuple1
            // 
            userLabelQuintuple1.AllowNarrowSetWidth = true;
            userLabelQuintuple1.BackColor1 = Color.Empty;
            userLabelQuintuple1.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple1.BackColor3 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple1.BackColor4 = Color.Empty;
            userLabelQuintuple1.BackColor5 = Color.FromArgb(235, 240, 247);
            userLabelQuintuple1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple1.ColCount = 3;
            userLabelQuintuple1.ColHeaderWidth = 193;
            userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple1.ForeColor1 = Color.Empty;
            userLabelQuintuple1.ForeColor2 = Color.Empty;
            userLabelQuintuple1.ForeColor3 = Color.Empty;
            userLabelQuintuple1.ForeColor4 = Color.Empty;
            userLabelQuintuple1.ForeColor5 = Color.Empty;
            userLabelQuintuple1.Location = new Point(9, 33);
            userLabelQuintuple1.Margin = new Padding(10, 4, 0, 1);
            userLabelQuintuple1.Name = "userLabelQuintuple1";
            userLabelQuintuple1.Size = new Size(398, 10);
            userLabelQuintuple1.TabIndex = 11;
            userLabelQuintuple1.Text1 = "";
            userLabelQuintuple1.Text2 = "1-Cycle RMS";
            userLabelQuintuple1.Text3 = "Waveform";
            userLabelQuintuple1.Text4 = "";
            userLabelQuintuple1.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            userLabelQuintuple4.AllowNarrowSetWidth = true;
            userLabelQuintuple4.BackColor1 = Color.Empty;
            userLabelQuintuple4.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple4.BackColor3 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple4.BackColor4 = Color.Empty;
            userLabelQuintuple4.BackColor5 = Color.FromArgb(235, 240, 247);
            userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple4.ColCount = 3;
            userLabelQuintuple4.ColHeaderWidth = 193;
            userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple4.ForeColor1 = Color.Empty;
            userLabelQuintuple4.ForeColor2 = Color.Empty;
            userLabelQuintuple4.ForeColor3 = Color.Empty;
            userLabelQuintuple4.ForeColor4 = Color.Empty;
            userLabelQuintuple4.ForeColor5 = Color.Empty;
            userLabelQuintuple4.Location = new Point(9, 43);
            userLabelQuintuple4.Margin = new Padding(10, 4, 0, 1);
            userLabelQuintuple4.Name = "userLabelQuintuple4";
            userLabelQuintuple4.Size = new Size(398, 10);
            userLabelQuintuple4.TabIndex = 10;
            userLabelQuintuple4.Text1 = "";
            userLabelQuintuple4.Text2 = "Peak";
            userLabelQuintuple4.Text3 = "Peak";
            userLabelQuintuple4.Text4 = "";
            userLabelQuintuple4.Text5 = "";
            // 
            // ulZAngle
            // 
            ulZAngle.Alignment = StringAlignment.Far;
            ulZAngle.AllowNarrowSetWidth = true;
            ulZAngle.BackColor = Color.White;
            ulZAngle.BackColor1 = Color.Empty;
            ulZAngle.BackColor2 = Color.Empty;
            ulZAngle.BackColor3 = Color.Empty;
            ulZAngle.BackColor4 = Color.FromArgb(245, 248, 252);
            ulZAngle.BackColor5 = Color.FromArgb(245, 248, 252);
            ulZAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZAngle.CausesValidation = false;
            ulZAngle.ColCount = 1;
            ulZAngle.ColHeaderWidth = 193;
            ulZAngle.Font = new Font("Segoe UI", 9F);
            ulZAngle.ForeColor1 = Color.Empty;
            ulZAngle.ForeColor2 = Color.Empty;
            ulZAngle.ForeColor3 = Color.Empty;
            ulZAngle.ForeColor4 = Color.Empty;
            ulZAngle.ForeColor5 = Color.Empty;
            ulZAngle.Location = new Point(9, 99);
            ulZAngle.Margin = new Padding(0);
            ulZAngle.MaxRatio = 0.9F;
            ulZAngle.Name = "ulZAngle";
            ulZAngle.Padding = new Padding(0, 0, 0, 3);
            ulZAngle.PaddingText = new Padding(0, 4, 0, 3);
            ulZAngle.Size = new Size(260, 23);
            ulZAngle.TabIndex = 9;
            ulZAngle.Text = "Leakage Current Angle [deg]";
            ulZAngle.Text1 = "";
            ulZAngle.Text2 = "";
            ulZAngle.Text3 = "";
            ulZAngle.Text4 = "";
            ulZAngle.Text5 = null;
            // 
            // ulZFund
            // 
            ulZFund.Alignment = StringAlignment.Far;
            ulZFund.AllowNarrowSetWidth = true;
            ulZFund.BackColor = Color.White;
            ulZFund.BackColor1 = Color.Empty;
            ulZFund.BackColor2 = Color.Empty;
            ulZFund.BackColor3 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZFund.CausesValidation = false;
            ulZFund.ColCount = 2;
            ulZFund.ColHeaderWidth = 193;
            ulZFund.Font = new Font("Segoe UI", 9F);
            ulZFund.ForeColor1 = Color.Empty;
            ulZFund.ForeColor2 = Color.Empty;
            ulZFund.ForeColor3 = Color.Empty;
            ulZFund.ForeColor4 = Color.Empty;
            ulZFund.ForeColor5 = Color.Empty;
            ulZFund.Location = new Point(9, 76);
            ulZFund.Margin = new Padding(0);
            ulZFund.MaxRatio = 0.9F;
            ulZFund.Name = "ulZFund";
            ulZFund.Padding = new Padding(0, 0, 0, 3);
            ulZFund.Size = new Size(329, 23);
            ulZFund.TabIndex = 8;
            ulZFund.Text = "Fund. Leakage Current [mA]";
            ulZFund.Text1 = "";
            ulZFund.Text2 = "";
            ulZFund.Text3 = "";
            ulZFund.Text4 = "";
            ulZFund.Text5 = null;
            // 
            // ulZ
            // 
            ulZ.Alignment = StringAlignment.Far;
            ulZ.AllowNarrowSetWidth = true;
            ulZ.BackColor = Color.White;
            ulZ.BackColor1 = Color.Empty;
            ulZ.BackColor2 = Color.Empty;
            ulZ.BackColor3 = Color.Empty;
            ulZ.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZ.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZ.CausesValidation = false;
            ulZ.ColCount = 3;
            ulZ.ColHeaderWidth = 193;
            ulZ.Font = new Font("Segoe UI", 9F);
            ulZ.ForeColor1 = Color.Empty;
            ulZ.ForeColor2 = Color.Empty;
            ulZ.ForeColor3 = Color.Empty;
            ulZ.ForeColor4 = Color.Empty;
            ulZ.ForeColor5 = Color.Empty;
            ulZ.Location = new Point(9, 53);
            ulZ.Margin = new Padding(0);
            ulZ.MaxRatio = 0.9F;
            ulZ.Name = "ulZ";
            ulZ.Padding = new Padding(0, 0, 0, 3);
            ulZ.Size = new Size(398, 23);
            ulZ.TabIndex = 7;
            ulZ.Text = "Leakage Current [mA]";
            ulZ.Text1 = "";
            ulZ.Text2 = "";
            ulZ.Text3 = "";
            ulZ.Text4 = "";
            ulZ.Text5 = null;
            // 
            // usTitleDemand
            // 
            usTitleDemand.Alignment = StringAlignment.Near;
            usTitleDemand.Controls.Add(ulPDemandPred);
            usTitleDemand.Controls.Add(ulIDemandPred);
            usTitleDemand.Controls.Add(ulPDemand);
            usTitleDemand.Controls.Add(ulIDemand);
            usTitleDemand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDemand.LineAlignment = StringAlignment.Near;
            usTitleDemand.Location = new Point(10, 297);
            usTitleDemand.Margin = new Padding(5);
            usTitleDemand.Name = "usTitleDemand";
            usTitleDemand.Padding = new Padding(9, 7, 5, 0);
            usTitleDemand.Size = new Size(416, 85);
            usTitleDemand.TabIndex = 5;
            usTitleDemand.Title = "Demand";
            // 
            // ulPDemandPred
            // 
            ulPDemandPred.Alignment = StringAlignment.Far;
            ulPDemandPred.AllowNarrowSetWidth = true;
            ulPDemandPred.BackColor = Color.White;
            ulPDemandPred.BackColor1 = Color.Empty;
            ulPDemandPred.BackColor2 = Color.Empty;
            ulPDemandPred.BackColor3 = Color.Empty;
            ulPDemandPred.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPDemandPred.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPDemandPred.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPDemandPred.ColCount = 1;
            ulPDemandPred.ColHeaderWidth = 118;
            ulPDemandPred.Font = new Font("Segoe UI", 9F);
            ulPDemandPred.ForeColor1 = Color.Empty;
            ulPDemandPred.ForeColor2 = Color.Empty;
            ulPDemandPred.ForeColor3 = Color.Empty;
            ulPDemandPred.ForeColor4 = Color.Empty;
            ulPDemandPred.ForeColor5 = Color.Empty;
            ulPDemandPred.IsSplit = true;
            ulPDemandPred.Location = new Point(222, 33);
            ulPDemandPred.Margin = new Padding(0);
            ulPDemandPred.MaxRatio = 0.9F;
            ulPDemandPred.Name = "ulPDemandPred";
            ulPDemandPred.Padding = new Padding(0, 0, 0, 3);
            ulPDemandPred.PaddingText = new Padding(0, 4, 0, 3);
            ulPDemandPred.Size = new Size(185, 23);
            ulPDemandPred.TabIndex = 1;
            ulPDemandPred.Text = "Prediction Power_Demand [W]";
            ulPDemandPred.Text1 = "";
            ulPDemandPred.Text2 = "";
            ulPDemandPred.Text3 = "";
            ulPDemandPred.Text4 = "";
            ulPDemandPred.Text5 = null;
            // 
            // ulIDemandPred
            // 
            ulIDemandPred.Alignment = StringAlignment.Far;
            ulIDemandPred.AllowNarrowSetWidth = true;
            ulIDemandPred.BackColor = Color.White;
            ulIDemandPred.BackColor1 = Color.Empty;
            ulIDemandPred.BackColor2 = Color.Empty;
            ulIDemandPred.BackColor3 = Color.Empty;
            ulIDemandPred.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIDemandPred.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIDemandPred.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIDemandPred.ColCount = 1;
            ulIDemandPred.ColHeaderWidth = 118;
            ulIDemandPred.Font = new Font("Segoe UI", 9F);
            ulIDemandPred.ForeColor1 = Color.Empty;
            ulIDemandPred.ForeColor2 = Color.Empty;
            ulIDemandPred.ForeColor3 = Color.Empty;
            ulIDemandPred.ForeColor4 = Color.Empty;
            ulIDemandPred.ForeColor5 = Color.Empty;
            ulIDemandPred.IsSplit = true;
            ulIDemandPred.Location = new Point(9, 33);
            ulIDemandPred.Margin = new Padding(0);
            ulIDemandPred.MaxRatio = 0.9F;
            ulIDemandPred.Name = "ulIDemandPred";
            ulIDemandPred.Padding = new Padding(0, 0, 0, 3);
            ulIDemandPred.PaddingText = new Padding(0, 4, 0, 3);
            ulIDemandPred.Size = new Size(185, 23);
            ulIDemandPred.TabIndex = 0;
            ulIDemandPred.Text = "Prediction Current_Demand [A]";
            ulIDemandPred.Text1 = "";
            ulIDemandPred.Text2 = "";
            ulIDemandPred.Text3 = "";
            ulIDemandPred.Text4 = "";
            ulIDemandPred.Text5 = null;
            // 
            // ulPDemand
            // 
            ulPDemand.Alignment = StringAlignment.Far;
            ulPDemand.AllowNarrowSetWidth = true;
            ulPDemand.BackColor = Color.White;
            ulPDemand.BackColor1 = Color.Empty;
            ulPDemand.BackColor2 = Color.Empty;
            ulPDemand.BackColor3 = Color.FromArgb(245, 248, 252);
            ulPDemand.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPDemand.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPDemand.ColCount = 1;
            ulPDemand.ColHeaderWidth = 118;
            ulPDemand.Font = new Font("Segoe UI", 9F);
            ulPDemand.ForeColor1 = Color.Empty;
            ulPDemand.ForeColor2 = Color.Empty;
            ulPDemand.ForeColor3 = Color.Empty;
            ulPDemand.ForeColor4 = Color.Empty;
            ulPDemand.ForeColor5 = Color.Empty;
            ulPDemand.Location = new Point(222, 56);
            ulPDemand.Margin = new Padding(0);
            ulPDemand.MaxRatio = 0.9F;
            ulPDemand.Name = "ulPDemand";
            ulPDemand.Size = new Size(185, 20);
            ulPDemand.TabIndex = 3;
            ulPDemand.Text = "Power Demand [W]";
            ulPDemand.Text1 = "";
            ulPDemand.Text2 = "";
            ulPDemand.Text3 = "";
            ulPDemand.Text4 = "";
            ulPDemand.Text5 = null;
            // 
            // ulIDemand
            // 
            ulIDemand.Alignment = StringAlignment.Far;
            ulIDemand.AllowNarrowSetWidth = true;
            ulIDemand.BackColor = Color.White;
            ulIDemand.BackColor1 = Color.Empty;
            ulIDemand.BackColor2 = Color.Empty;
            ulIDemand.BackColor3 = Color.FromArgb(245, 248, 252);
            ulIDemand.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIDemand.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIDemand.ColCount = 1;
            ulIDemand.ColHeaderWidth = 118;
            ulIDemand.Font = new Font("Segoe UI", 9F);
            ulIDemand.ForeColor1 = Color.Empty;
            ulIDemand.ForeColor2 = Color.Empty;
            ulIDemand.ForeColor3 = Color.Empty;
            ulIDemand.ForeColor4 = Color.Empty;
            ulIDemand.ForeColor5 = Color.Empty;
            ulIDemand.Location = new Point(9, 56);
            ulIDemand.Margin = new Padding(0);
            ulIDemand.MaxRatio = 0.9F;
            ulIDemand.Name = "ulIDemand";
            ulIDemand.Padding = new Padding(0, 0, 0, 3);
            ulIDemand.Size = new Size(185, 23);
            ulIDemand.TabIndex = 2;
            ulIDemand.Text = "Current Demand [A]";
            ulIDemand.Text1 = "";
            ulIDemand.Text2 = "";
            ulIDemand.Text3 = "";
            ulIDemand.Text4 = "";
            ulIDemand.Text5 = null;
            // 
            // usTitlePower
            // 
            usTitlePower.Alignment = StringAlignment.Near;
            usTitlePower.Controls.Add(ulHeader2);
            usTitlePower.Controls.Add(ulQ);
            usTitlePower.Controls.Add(ulDPf);
            usTitlePower.Controls.Add(ulPf);
            usTitlePower.Controls.Add(ulPfState);
            usTitlePower.Controls.Add(ulS);
            usTitlePower.Controls.Add(ulP);
            usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitlePower.LineAlignment = StringAlignment.Near;
            usTitlePower.Location = new Point(223, 30);
            usTitlePower.Margin = new Padding(5);
            usTitlePower.Name = "usTitlePower";
            usTitlePower.Padding = new Padding(9, 7, 5, 0);
            usTitlePower.Size = new Size(203, 257);
            usTitlePower.TabIndex = 4;
            usTitlePower.Title = "Power";
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = Color.Empty;
            ulHeader2.BackColor3 = Color.Empty;
            ulHeader2.BackColor4 = Color.Empty;
            ulHeader2.BackColor5 = Color.Empty;
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 1;
            ulHeader2.ColHeaderWidth = 118;
            ulHeader2.Enabled = false;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.Empty;
            ulHeader2.Location = new Point(9, 33);
            ulHeader2.Margin = new Padding(0, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader2.Size = new Size(185, 11);
            ulHeader2.TabIndex = 8;
            ulHeader2.Text1 = "Feeder 1";
            ulHeader2.Text2 = "";
            ulHeader2.Text3 = "";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = "";
            // 
            // ulQ
            // 
            ulQ.Alignment = StringAlignment.Far;
            ulQ.AllowNarrowSetWidth = true;
            ulQ.BackColor = Color.White;
            ulQ.BackColor1 = Color.Empty;
            ulQ.BackColor2 = Color.Empty;
            ulQ.BackColor3 = Color.FromArgb(245, 248, 252);
            ulQ.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQ.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQ.ColCount = 1;
            ulQ.ColHeaderWidth = 118;
            ulQ.Font = new Font("Segoe UI", 9F);
            ulQ.ForeColor1 = Color.Empty;
            ulQ.ForeColor2 = Color.Empty;
            ulQ.ForeColor3 = Color.Empty;
            ulQ.ForeColor4 = Color.Empty;
            ulQ.ForeColor5 = Color.Empty;
            ulQ.Location = new Point(9, 67);
            ulQ.Margin = new Padding(0);
            ulQ.MaxRatio = 0.9F;
            ulQ.Name = "ulQ";
            ulQ.Padding = new Padding(0, 0, 0, 3);
            ulQ.Size = new Size(185, 23);
            ulQ.TabIndex = 1;
            ulQ.Text = "Reactive Power [VAR]";
            ulQ.Text1 = "";
            ulQ.Text2 = "";
            ulQ.Text3 = "";
            ulQ.Text4 = "";
            ulQ.Text5 = null;
            // 
            // ulDPf
            // 
            ulDPf.Alignment = StringAlignment.Far;
            ulDPf.AllowNarrowSetWidth = true;
            ulDPf.BackColor = Color.White;
            ulDPf.BackColor1 = Color.Empty;
            ulDPf.BackColor2 = Color.Empty;
            ulDPf.BackColor3 = Color.FromArgb(245, 248, 252);
            ulDPf.BackColor4 = Color.FromArgb(245, 248, 252);
            ulDPf.BackColor5 = Color.FromArgb(245, 248, 252);
            ulDPf.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDPf.ColCount = 1;
            ulDPf.ColHeaderWidth = 118;
            ulDPf.Font = new Font("Segoe UI", 9F);
            ulDPf.ForeColor1 = Color.Empty;
            ulDPf.ForeColor2 = Color.Empty;
            ulDPf.ForeColor3 = Color.Empty;
            ulDPf.ForeColor4 = Color.Empty;
            ulDPf.ForeColor5 = Color.Empty;
            ulDPf.IsSplit = true;
            ulDPf.Location = new Point(9, 159);
            ulDPf.Margin = new Padding(0);
            ulDPf.MaxRatio = 0.9F;
            ulDPf.Name = "ulDPf";
            ulDPf.Padding = new Padding(0, 0, 0, 3);
            ulDPf.PaddingText = new Padding(0, 4, 0, 3);
            ulDPf.Size = new Size(185, 23);
            ulDPf.TabIndex = 5;
            ulDPf.Text = "Displacement Power Factor";
            ulDPf.Text1 = "";
            ulDPf.Text2 = "";
            ulDPf.Text3 = "";
            ulDPf.Text4 = "";
            ulDPf.Text5 = null;
            // 
            // ulPf
            // 
            ulPf.Alignment = StringAlignment.Far;
            ulPf.AllowNarrowSetWidth = true;
            ulPf.BackColor = Color.White;
            ulPf.BackColor1 = Color.Empty;
            ulPf.BackColor2 = Color.Empty;
            ulPf.BackColor3 = Color.FromArgb(245, 248, 252);
            ulPf.BackColor4 = Color.Empty;
            ulPf.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPf.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPf.ColCount = 1;
            ulPf.ColHeaderWidth = 118;
            ulPf.Font = new Font("Segoe UI", 9F);
            ulPf.ForeColor1 = Color.Empty;
            ulPf.ForeColor2 = Color.Empty;
            ulPf.ForeColor3 = Color.Empty;
            ulPf.ForeColor4 = Color.Empty;
            ulPf.ForeColor5 = Color.Empty;
            ulPf.Location = new Point(9, 136);
            ulPf.Margin = new Padding(0);
            ulPf.MaxRatio = 0.9F;
            ulPf.Name = "ulPf";
            ulPf.Padding = new Padding(0, 0, 0, 3);
            ulPf.Size = new Size(185, 23);
            ulPf.TabIndex = 4;
            ulPf.Text = "Power Factor";
            ulPf.Text1 = "";
            ulPf.Text2 = "";
            ulPf.Text3 = "";
            ulPf.Text4 = "";
            ulPf.Text5 = null;
            // 
            // ulPfState
            // 
            ulPfState.Alignment = StringAlignment.Far;
            ulPfState.AllowNarrowSetWidth = true;
            ulPfState.BackColor = Color.White;
            ulPfState.BackColor1 = Color.Empty;
            ulPfState.BackColor2 = Color.Empty;
            ulPfState.BackColor3 = Color.FromArgb(245, 248, 252);
            ulPfState.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPfState.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPfState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPfState.ColCount = 1;
            ulPfState.ColHeaderWidth = 118;
            ulPfState.Font = new Font("Segoe UI", 9F);
            ulPfState.ForeColor1 = Color.Empty;
            ulPfState.ForeColor2 = Color.Empty;
            ulPfState.ForeColor3 = Color.Empty;
            ulPfState.ForeColor4 = Color.Empty;
            ulPfState.ForeColor5 = Color.Empty;
            ulPfState.Location = new Point(9, 113);
            ulPfState.Margin = new Padding(0);
            ulPfState.MaxRatio = 0.9F;
            ulPfState.Name = "ulPfState";
            ulPfState.Padding = new Padding(0, 0, 0, 3);
            ulPfState.Size = new Size(185, 23);
            ulPfState.TabIndex = 3;
            ulPfState.Text = "Phase Angle Status";
            ulPfState.Text1 = "";
            ulPfState.Text2 = "";
            ulPfState.Text3 = "";
            ulPfState.Text4 = "";
            ulPfState.Text5 = null;
            // 
            // ulS
            // 
            ulS.Alignment = StringAlignment.Far;
            ulS.AllowNarrowSetWidth = true;
            ulS.BackColor = Color.White;
            ulS.BackColor1 = Color.Empty;
            ulS.BackColor2 = Color.Empty;
            ulS.BackColor3 = Color.FromArgb(245, 248, 252);
            ulS.BackColor4 = Color.FromArgb(245, 248, 252);
            ulS.BackColor5 = Color.FromArgb(245, 248, 252);
            ulS.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulS.ColCount = 1;
            ulS.ColHeaderWidth = 118;
            ulS.Font = new Font("Segoe UI", 9F);
            ulS.ForeColor1 = Color.Empty;
            ulS.ForeColor2 = Color.Empty;
            ulS.ForeColor3 = Color.Empty;
            ulS.ForeColor4 = Color.Empty;
            ulS.ForeColor5 = Color.Empty;
            ulS.Location = new Point(9, 90);
            ulS.Margin = new Padding(0);
            ulS.MaxRatio = 0.9F;
            ulS.Name = "ulS";
            ulS.Padding = new Padding(0, 0, 0, 3);
            ulS.Size = new Size(185, 23);
            ulS.TabIndex = 2;
            ulS.Text = "Apparent Power [VA]";
            ulS.Text1 = "";
            ulS.Text2 = "";
            ulS.Text3 = "";
            ulS.Text4 = "";
            ulS.Text5 = null;
            // 
            // ulP
            // 
            ulP.Alignment = StringAlignment.Far;
            ulP.AllowNarrowSetWidth = true;
            ulP.BackColor = Color.White;
            ulP.BackColor1 = Color.Empty;
            ulP.BackColor2 = Color.Empty;
            ulP.BackColor3 = Color.FromArgb(245, 248, 252);
            ulP.BackColor4 = Color.Empty;
            ulP.BackColor5 = Color.FromArgb(245, 248, 252);
            ulP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulP.ColCount = 1;
            ulP.ColHeaderWidth = 118;
            ulP.Font = new Font("Segoe UI", 9F);
            ulP.ForeColor1 = Color.Empty;
            ulP.ForeColor2 = Color.Empty;
            ulP.ForeColor3 = Color.Empty;
            ulP.ForeColor4 = Color.Empty;
            ulP.ForeColor5 = Color.Empty;
            ulP.Location = new Point(9, 44);
            ulP.Margin = new Padding(0);
            ulP.MaxRatio = 0.9F;
            ulP.Name = "ulP";
            ulP.Padding = new Padding(0, 0, 0, 3);
            ulP.Size = new Size(185, 23);
            ulP.TabIndex = 0;
            ulP.Text = "Active Power [W]";
            ulP.Text1 = "";
            ulP.Text2 = "";
            ulP.Text3 = "";
            ulP.Text4 = "";
            ulP.Text5 = null;
            // 
            // pSummary
            // 
            pSummary.Controls.Add(userShape6);
            pSummary.Controls.Add(userShape5);
            pSummary.Controls.Add(userShape4);
            pSummary.Controls.Add(userShape3);
            pSummary.Controls.Add(usbPf);
            pSummary.Controls.Add(usbPENet);
            pSummary.Controls.Add(usbI);
            pSummary.Controls.Add(usbP);
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            pSummary.Location = new Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new Size(862, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // userShape6
            // 
            userShape6.Alignment = StringAlignment.Near;
            userShape6.BackColor = Color.FromArgb(197, 210, 229);
            userShape6.BorderCorner = 0;
            userShape6.CustomObject = null;
            userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape6.Location = new Point(686, 0);
            userShape6.Name = "userShape6";
            userShape6.Padding = new Padding(6, 0, 0, 0);
            userShape6.Shape = UserShape.ShapeType.Label;
            userShape6.Size = new Size(130, 16);
            userShape6.TabIndex = 7;
            userShape6.Text = "Energy";
            userShape6.UseGraphicPath = true;
            // 
            // userShape5
            // 
            userShape5.Alignment = StringAlignment.Near;
            userShape5.BackColor = Color.FromArgb(197, 210, 229);
            userShape5.BorderCorner = 0;
            userShape5.CustomObject = null;
            userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape5.Location = new Point(561, 0);
            userShape5.Name = "userShape5";
            userShape5.Padding = new Padding(6, 0, 0, 0);
            userShape5.Shape = UserShape.ShapeType.Label;
            userShape5.Size = new Size(115, 16);
            userShape5.TabIndex = 5;
            userShape5.Text = "PF";
            userShape5.UseGraphicPath = true;
            // 
            // userShape4
            // 
            userShape4.Alignment = StringAlignment.Near;
            userShape4.BackColor = Color.FromArgb(197, 210, 229);
            userShape4.BorderCorner = 0;
            userShape4.CustomObject = null;
            userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape4.Location = new Point(436, 0);
            userShape4.Name = "userShape4";
            userShape4.Padding = new Padding(6, 0, 0, 0);
            userShape4.Shape = UserShape.ShapeType.Label;
            userShape4.Size = new Size(115, 16);
            userShape4.TabIndex = 3;
            userShape4.Text = "Power";
            userShape4.UseGraphicPath = true;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.BackColor = Color.FromArgb(197, 210, 229);
            userShape3.BorderCorner = 0;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape3.Location = new Point(311, 0);
            userShape3.Name = "userShape3";
            userShape3.Padding = new Padding(6, 0, 0, 0);
            userShape3.Shape = UserShape.ShapeType.Label;
            userShape3.Size = new Size(115, 16);
            userShape3.TabIndex = 1;
            userShape3.Text = "Current";
            userShape3.UseGraphicPath = true;
            // 
            // usbPf
            // 
            usbPf.Alignment = StringAlignment.Far;
            usbPf.Alignment1st = StringAlignment.Near;
            usbPf.Alignment2nd = StringAlignment.Near;
            usbPf.Alignment3rd = StringAlignment.Far;
            usbPf.Area = new Rectangle(2, 0, 111, 24);
            usbPf.Area2nd = new Rectangle(4, 2, 60, 10);
            usbPf.Area3rd = new Rectangle(4, 7, 53, 15);
            usbPf.BackColor = Color.FromArgb(235, 240, 247);
            usbPf.BorderColor = Color.FromArgb(197, 210, 229);
            usbPf.BorderPadding = new Padding(0);
            usbPf.Font = new Font("Segoe UI", 13F, FontStyle.Bold);
            usbPf.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPf.Font2nd = new Font("Segoe UI", 9F);
            usbPf.Font3rd = new Font("Segoe UI", 9F);
            usbPf.ForeColor = Color.FromArgb(34, 41, 59);
            usbPf.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbPf.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbPf.ForeColor3rd = Color.FromArgb(34, 41, 59);
            usbPf.Location = new Point(561, 16);
            usbPf.Margin = new Padding(0);
            usbPf.Name = "usbPf";
            usbPf.Size = new Size(115, 24);
            usbPf.TabIndex = 6;
            usbPf.TabStop = false;
            usbPf.Text = "0.0000";
            usbPf.Text1st = null;
            usbPf.Text2nd = null;
            usbPf.Text3rd = "Lead";
            usbPf.UseGraphicPath = true;
            usbPf.UseGraphicPath1st = true;
            // 
            // usbPENet
            // 
            usbPENet.Alignment = StringAlignment.Far;
            usbPENet.Alignment1st = StringAlignment.Near;
            usbPENet.Alignment2nd = StringAlignment.Near;
            usbPENet.Alignment3rd = StringAlignment.Far;
            usbPENet.Area = new Rectangle(2, 2, 101, 24);
            usbPENet.Area2nd = new Rectangle(4, 2, 60, 10);
            usbPENet.Area3rd = new Rectangle(103, 2, 25, 24);
            usbPENet.BackColor = Color.FromArgb(235, 240, 247);
            usbPENet.BorderColor = Color.FromArgb(197, 210, 229);
            usbPENet.BorderPadding = new Padding(0);
            usbPENet.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font2nd = new Font("Segoe UI", 9F);
            usbPENet.Font3rd = new Font("Segoe UI", 9F);
            usbPENet.ForeColor = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbPENet.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbPENet.Location = new Point(686, 16);
            usbPENet.Margin = new Padding(0);
            usbPENet.Name = "usbPENet";
            usbPENet.Size = new Size(130, 24);
            usbPENet.TabIndex = 8;
            usbPENet.TabStop = false;
            usbPENet.Text = "000000000";
            usbPENet.Text1st = null;
            usbPENet.Text2nd = "NET";
            usbPENet.Text3rd = "??";
            usbPENet.UseGraphicPath = true;
            usbPENet.UseGraphicPath1st = true;
            // 
            // usbI
            // 
            usbI.Alignment = StringAlignment.Far;
            usbI.Alignment1st = StringAlignment.Near;
            usbI.Alignment2nd = StringAlignment.Near;
            usbI.Alignment3rd = StringAlignment.Far;
            usbI.Area = new Rectangle(2, 0, 91, 24);
            usbI.Area2nd = new Rectangle(4, 2, 60, 10);
            usbI.Area3rd = new Rectangle(90, 2, 23, 24);
            usbI.BackColor = Color.FromArgb(235, 240, 247);
            usbI.BorderColor = Color.FromArgb(197, 210, 229);
            usbI.BorderPadding = new Padding(0);
            usbI.Font = new Font("Segoe UI", 13F, FontStyle.Bold);
            usbI.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbI.Font2nd = new Font("Segoe UI", 9F);
            usbI.Font3rd = new Font("Segoe UI", 9F);
            usbI.ForeColor = Color.FromArgb(34, 41, 59);
            usbI.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbI.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbI.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbI.Location = new Point(311, 16);
            usbI.Margin = new Padding(0);
            usbI.Name = "usbI";
            usbI.Size = new Size(115, 24);
            usbI.TabIndex = 2;
            usbI.TabStop = false;
            usbI.Text = "0.000";
            usbI.Text1st = null;
            usbI.Text2nd = null;
            usbI.Text3rd = "A";
            usbI.UseGraphicPath = true;
            usbI.UseGraphicPath1st = true;
            // 
            // usbP
            // 
            usbP.Alignment = StringAlignment.Far;
            usbP.Alignment1st = StringAlignment.Near;
            usbP.Alignment2nd = StringAlignment.Near;
            usbP.Alignment3rd = StringAlignment.Far;
            usbP.Area = new Rectangle(2, 0, 91, 24);
            usbP.Area2nd = new Rectangle(4, 2, 60, 10);
            usbP.Area3rd = new Rectangle(90, 2, 23, 24);
            usbP.BackColor = Color.FromArgb(235, 240, 247);
            usbP.BorderColor = Color.FromArgb(197, 210, 229);
            usbP.BorderPadding = new Padding(0);
            usbP.Font = new Font("Segoe UI", 13F, FontStyle.Bold);
            usbP.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbP.Font2nd = new Font("Segoe UI", 9F);
            usbP.Font3rd = new Font("Segoe UI", 9F);
            usbP.ForeColor = Color.FromArgb(34, 41, 59);
            usbP.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbP.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbP.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbP.Location = new Point(436, 16);
            usbP.Margin = new Padding(0);
            usbP.Name = "usbP";
            usbP.Size = new Size(115, 24);
            usbP.TabIndex = 4;
            usbP.TabStop = false;
            usbP.Text = "0.000";
            usbP.Text1st = null;
            usbP.Text2nd = null;
            usbP.Text3rd = "kW";
            usbP.UseGraphicPath = true;
            usbP.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new Font("Marlett", 9F);
            ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new Point(840, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new Size(16, 16);
            ubCloseAlter.TabIndex = 10;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += new EventHandler(UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new Font("Marlett", 9F);
            ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new Point(823, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new Size(16, 16);
            ubMaximize.TabIndex = 9;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += new EventHandler(UbMaximize_Click);
            // 
            // usTopMin
            // 
            usTopMin.Alignment = StringAlignment.Near;
            usTopMin.BorderColor = Color.White;
            usTopMin.BorderColorAlternative = Color.White;
            usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMin.Location = new Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new Point(13, 0);
            usTopMin.Size = new Size(288, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "[00] Accura 2550CM-1P";
            usTopMin.MouseDoubleClick += new MouseEventHandler(UsTopMin_MouseDoubleClick);
            // 
            // MeasCm1PAcSubview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasCm1PAcSubview";
            Padding = new Padding(1);
            Size = new Size(864, 466);
            pMain.ResumeLayout(false);
            usTitleEnergy.ResumeLayout(false);
            usTitleCurrent.ResumeLayout(false);
            usTitleLeakage.ResumeLayout(false);
            usTitleDemand.ResumeLayout(false);
            usTitlePower.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
