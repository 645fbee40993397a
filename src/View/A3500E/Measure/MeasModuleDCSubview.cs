/*
 * Shows one DC measurement module's readings (DC channel values, DI and DO channel states) in a
 * panel that can collapse to a one-line summary. Apply sets ModuleID and the title from incoming
 * data and hands the DC-typed data to a watch object; InitializeBindings ties that object's values
 * to the cells of the label rows. Setting Shrinking swaps the full panel and the summary panel,
 * resizes the control and raises ShrinkingChanged. The close buttons only hide the control.
 */
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Measure;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDCSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Full and summary panel heights, read once in the constructor so DoShrink can restore the
        /// control height for either mode.
        /// </summary>
        private int _hMain;
        private int _hSummary;

        private bool _shrinking;

        public ushort ModuleID { get; set; }

        public Modbus.A3700N.ModuleType ModuleType { get { return Modbus.A3700N.ModuleType.DC; } }

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor calls
        /// InitializeBindings.
        /// </summary>
        MeasModuleDCWatch _watch = new MeasModuleDCWatch();

        public MeasModuleDCSubview()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the bindings target label controls that
            // it creates.
            InitializeBindings();

            // Heights are captured before Shrinking is set, since DoShrink sizes the control from
            // them.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs DoShrink to enter the expanded layout; any ShrinkingChanged subscriber has to
            // attach before this line to see the event.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        void InitializeBindings()
        {
            // DC
            #region Value
            BizBinding.AddBindings(_watch.DC_Voltage, f => f.Text1, ulOutput1);
            BizBinding.AddBindings(_watch.DC_Current, f => f.Text2, ulOutput1);
            BizBinding.AddBindings(_watch.DC_BatteryCurrent, f => f.Text3, ulOutput1);
            BizBinding.AddBindings(_watch.DC_Power, f => f.Text4, ulOutput1);
            #endregion


            #region Overflag
            BizBinding.AddBindings(_watch.DC_Voltage_Overflag, f => f.Text1, ulOverflag1);
            BizBinding.AddBindings(_watch.DC_Current_Overflag, f => f.Text2, ulOverflag1);
            BizBinding.AddBindings(_watch.DC_BatteryCurrent_Overflag, f => f.Text3, ulOverflag1);
            #endregion


            #region DI
            BizBinding.AddBindings(_watch.DI_LogicalValue1, f => f.Text1, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue2, f => f.Text2, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue3, f => f.Text3, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue4, f => f.Text4, ulLogicalStatus1);

            BizBinding.AddBindings(_watch.DI_PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue2, f => f.Text2, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue3, f => f.Text3, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue4, f => f.Text4, ulPhysicalStatus1);

            BizBinding.AddBindings(_watch.DI_PulseCount1, f => f.Text1, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount2, f => f.Text2, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount3, f => f.Text3, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount4, f => f.Text4, ulPulseCount1);

            BizBinding.AddBindings(_watch.DI_DualityError1, f => f.Text1, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError2, f => f.Text2, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError3, f => f.Text3, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError4, f => f.Text4, ulDualityError1);
            #endregion


            #region DO
            // Each DO row binds only its first cell, matching the single column those rows are
            // laid out with.
            BizBinding.AddBindings(_watch.DO_LogicalValue1, f => f.Text1, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.DO_PhysicalValue1, f => f.Text1, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.DO_PulseCount1, f => f.Text1, ulPulseCount2);
            #endregion
        }

        public void Apply(Modbus.A3700N.Measure.StuffMeas data, Modbus.DaldadexType alias = Modbus.DaldadexType.A3700N)
        {
            var stuff = data as Modbus.A3700N.Measure.StuffMeasDC;
            // Data that is not StuffMeasDC leaves stuff null and ModuleID set to UInt16.MaxValue
            // (65535); stuff is still passed to ApplyChanges below.
            ModuleID = (stuff == null ? UInt16.MaxValue : stuff.ModuleID);

            var title = _ConstantsMeas.GetTitle(data, alias);
            // A blank or null title keeps the text already shown in both title bars.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(stuff);
        }

        public void Assign(string ipAddr)
        {

        }

        private void DoShrink()
        {
            // Each branch hides the outgoing panel before re-docking and shows the incoming one
            // last. Height is the kept panel height plus the control's padding: with a 1-pixel
            // padding, summary gives 40 + 2 = 42 and full gives 185 + 2 = 187. Both branches set a
            // 5-pixel bottom margin, replacing the 10 pixels set at design time.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised on every set of Shrinking, even when the value does not change.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        private void ubMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click on the full title collapses the view.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it stays in its parent and is not disposed.
            Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
