/*
 * Shows live single-phase, two-wire measurements for one module in one control that has two faces.
 * The full face, pMain, has current, power, energy, demand and optional leakage groups. The
 * compact face, pSummary, is a strip of headline values. InitializeBindings ties every displayed
 * value to the private _watch object once. Apply then pushes each new data snapshot into _watch
 * and resizes the control for the chosen options. The Shrinking property, set by the title-bar
 * buttons or a double-click, swaps which panel is docked and visible and raises ShrinkingChanged
 * so the host can re-lay out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCm3PAc3PhaseSubview1P2W : UserControl, IMeasSubview, IMeasStuff, IMeasWiring
    {
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage => VoltageType.AC;
        /// <summary>
        /// This view always reports wiring value 2, and assignments are ignored.
        /// </summary>
        public ushort ModuleWiringValue
        {
            get => 2;
            set { }
        }

        /// <summary>
        /// Height of the summary strip, captured once from the designer layout (40) and used as the
        /// collapsed body height.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Expanded body height. It starts at the designer height of pMain (424), and Apply
        /// recomputes it from whichever group box ends lowest.
        /// </summary>
        private int _hMain;

        private bool _shrinking = false;

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter runs DoShrink and raises ShrinkingChanged even when the value is
            // unchanged.
            set { _shrinking = value; DoShrink(); }
        }

        /// <summary>
        /// Raised at the end of every DoShrink, after Height and Margin have been updated.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        private readonly
            MeasCm3PAc3PhaseWatch _watch = new MeasCm3PAc3PhaseWatch();

        /// <summary>
        /// One converter instance is shared by all three leakage bindings that pass it, so changing
        /// IsResidual affects every one of them.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr =
            new ProviderSingleForZCurr { IsResidual = false };

        public MeasCm3PAc3PhaseSubview1P2W()
        {
            // The designer controls must exist before bindings reference them and before their
            // heights are read.
            this.InitializeComponent();
            this.InitializeBindings();

            // Both heights are read before Shrinking is first set, because DoShrink sizes the
            // control from them.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;

            // Forces the expanded layout: pMain is shown and the control becomes 424 + 2 (padding)
            // = 426 pixels high.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(
                _ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Each call links one _watch value to a property of one control. The last argument is a
        /// converter, or null to pass the value through. Detail rows use Text1 and summary boards
        /// use Text or Text3rd.
        /// </summary>
        private void InitializeBindings()
        {
            // Current

            BizBinding.AddBindings(_watch.IA,
                f => f.Text1, this.ulI, null);
            BizBinding.AddBindings(_watch.IFundA,
                f => f.Text1, this.ulIFund, null);
            BizBinding.AddBindings(_watch.IThdA,
                f => f.Text1, this.ulIThd, null);
            BizBinding.AddBindings(_watch.ITddA,
                f => f.Text1, this.ulITdd, null);
            BizBinding.AddBindings(_watch.CrestFactorA,
                f => f.Text1, this.ulCrest, null);
            BizBinding.AddBindings(_watch.KFactorA,
                f => f.Text1, this.ulK, null);
            BizBinding.AddBindings(_watch.IAAngle,
                f => f.Text1, this.ulIAngle, null);
            BizBinding.AddBindings(_watch.IAPhasorX,
                f => f.Text1, this.ulIPhasorX, null);
            BizBinding.AddBindings(_watch.IAPhasorY,
                f => f.Text1, this.ulIPhasorY, null);

            // Power

            BizBinding.AddBindings(_watch.PA,
                f => f.Text1, this.ulP, null);
            BizBinding.AddBindings(_watch.QA,
                f => f.Text1, this.ulQ, null);
            BizBinding.AddBindings(_watch.SA,
                f => f.Text1, this.ulS, null);
            BizBinding.AddBindings(_watch.PfStatusA,
                f => f.Text1, this.ulPfState, null);
            BizBinding.AddBindings(_watch.PfA,
                f => f.Text1, this.ulPf, null);
            BizBinding.AddBindings(_watch.DPfA,
                f => f.Text1, this.ulDPf, null);

            // Energy

            BizBinding.AddBindings(_watch.PERec,
                f => f.Text1, this.ulPERec, null);
            BizBinding.AddBindings(_watch.PEDel,
                f => f.Text1, this.ulPEDel, null);
            BizBinding.AddBindings(_watch.PENet,
                f => f.Text1, this.ulPENet, null);
            BizBinding.AddBindings(_watch.PESum,
                f => f.Text1, this.ulPESum, null);
            BizBinding.AddBindings(_watch.QE1,
                f => f.Text1, this.ulQEQ1, null);
            BizBinding.AddBindings(_watch.QE2,
                f => f.Text1, this.ulQEQ2, null);
            BizBinding.AddBindings(_watch.QE3,
                f => f.Text1, this.ulQEQ3, null);
            BizBinding.AddBindings(_watch.QE4,
                f => f.Text1, this.ulQEQ4, null);
            BizBinding.AddBindings(_watch.SE,
                f => f.Text1, this.ulSE, null);

            // Demand

            BizBinding.AddBindings(_watch.IDemandPrediction,
                f => f.Text1, this.ulIDemandPred, null);
            BizBinding.AddBindings(_watch.PDemandPrediction,
                f => f.Text1, this.ulPDemandPred, null);
            BizBinding.AddBindings(_watch.IDemandA,
                f => f.Text1, this.ulIDemand, null);
            BizBinding.AddBindings(_watch.PDemandA,
                f => f.Text1, this.ulPDemand, null);

            // Leakage Current

            _MethodsMeas.Bind(this.ulZ, this._watch.Z,
                this._watch.ZPeakCycle, this._watch.ZPeakWave,
                null, this._convZCurr);
            // Leakage rows can show up to three values (RMS, cycle peak, waveform peak), and a
            // null slot leaves that column unbound. The angle row passes no converter.
            _MethodsMeas.Bind(this.ulZFund, this._watch.ZFund,
                this._watch.ZFundPeakCycle, null,
                null, this._convZCurr);
            _MethodsMeas.Bind(this.ulZPhasor,
                this._watch.ZPhasorX, this._watch.ZPhasorY,
                null, null, this._convZCurr);
            _MethodsMeas.Bind(this.ulZAngle, this._watch.ZAngle,
                null, null, null, null);

            // Summary

            // Current

            BizBinding.AddBindings(_watch.IA, f => f.Text,
                this.usbI, _ConstantsMeas.ConvIValue);
            // The same IA value feeds both the summary number and its unit text through separate
            // converters. usbP below is set up the same way.
            BizBinding.AddBindings(_watch.IA, f => f.Text3rd,
                this.usbI, _ConstantsMeas.ConvIUnit);

            // Power

            BizBinding.AddBindings(_watch.PA, f => f.Text,
                this.usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(_watch.PA, f => f.Text3rd,
                this.usbP, _ConstantsMeas.ConvPUnit);

            // Power Factor

            BizBinding.AddBindings(_watch.PfA, f => f.Text,
                this.usbPf, null);
            // The power-factor status is turned into its compact summary string with
            // ToDisplayStringForSummary.
            BizBinding.AddBindings<UserBoardAlter, PfStatus, string>(_watch.PfStatusA, f => f.Text3rd,
                this.usbPf, f => f.ToDisplayStringForSummary());

            // Energy

            BizBinding.AddBindings(_watch.PENet, f => f.Text,
                this.usbPENet, null);
            // EnergyUnit drives the caption (Text) of each energy row and the unit of the
            // net-energy board. The rows' values arrive separately through their Text1 bindings.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulPENet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulQEQ4, _ConstantsMeas.ConvQEQ4);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text,
                this.ulSE, _ConstantsMeas.ConvSE);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd,
                this.usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
        }

        /// <summary>
        /// data must not be null, because its Option flags are read even when it is not the
        /// expected type.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            var subStuff = data as StuffMeasCm3PAc3Phase;
            if (subStuff != null) {
                this.ModuleID = subStuff.ModuleID;
                this.ModuleType = subStuff.ModuleType;
            }
            else {
                // Any other snapshot type marks the view invalid. It still gets laid out, and it
                // is passed to _watch as null.
                this.ModuleID = ushort.MaxValue;
                this.ModuleType = MeasModuleType.Invalid;
            }

            // The mask isolates the leakage bit, so the first case runs only when ShowLeakage is
            // set, whatever other flags are present.
            switch (data.Option & MeasDisplayOption.ShowLeakage) {
                case MeasDisplayOption.ShowLeakage: {
                    _convZCurr.IsResidual = false;

                    // The body ends below the leakage group: 247 + 167 = 414, plus 5 margin and 5
                    // padding, gives 424.
                    this._hMain = this.usTitleLeakage.Bottom +
                                  this.usTitleLeakage.Margin.Bottom +
                                  this.pMain.Padding.Bottom;

                    this.ulZ.Text = @"Leakage Current [mA]";
                    this.ulZFund.Text = @"Fund. Leakage Current [mA]";
                    this.ulZAngle.Text = @"Leakage Current Angle [deg]";
                    this.ulZPhasor.Text =
                        @"Leakage Current Phasor [mA]";
                    this.usTitleLeakage.Title = @"Leakage Current";
                    this.usTitleLeakage.Visible = true;
                    break;
                }
                default: {
                    // Without leakage the body ends below the demand group: 297 + 85 + 5 + 5 =
                    // 392.
                    this._hMain = this.usTitleDemand.Bottom +
                                  this.usTitleDemand.Margin.Bottom +
                                  this.pMain.Padding.Bottom;
                    this.usTitleLeakage.Visible = false;
                    break;
                }
            }

            // While collapsed, the new height is only stored, and DoShrink applies it when the
            // view expands again.
            if (!this._shrinking)
                this.Height = this._hMain + this.Padding.Vertical;

            // A blank title leaves both title bars showing their previous text.
            var title = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(title)) {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }

            var fmtSetMilli = data.Option.HasFlag(
                MeasDisplayOption.ShowMilliAmpere);
            // The milliampere format is reset before the new values are applied, so they are
            // formatted with the current setting.
            _watch.ResetFormat(fmtSetMilli);
            _watch.ApplyChanges(subStuff);
        }

        private void DoShrink()
        {
            if (_shrinking) {
                // Each branch hides the outgoing panel before redocking, then shows the incoming
                // one. The two panels swap Fill and Bottom docking.
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                // Collapsed height is 40 + 2 = 42.
                this.Height = this._hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;
                this.Height = this._hMain + this.Padding.Vertical;
                // Both branches set a bottom margin of 5, replacing the designer's 10.
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // The event fires for every set of Shrinking, including the one in the constructor,
            // which runs before any handler can be attached.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full title collapses the view, and the summary
        /// title does the reverse.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Both close buttons only hide the control. It stays in its parent and keeps its bindings.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
