/*
 * Shows live readings for a module of twelve digital inputs, laid out as three blocks of four
 * channels, and lets the user collapse the view to a title strip or hide it. The constructor
 * builds the designer layout and then ties each value of a MeasModuleDIWatch to one cell of a
 * label row, so Apply only has to set the module ID and title and hand the DI data to that watch.
 * The Shrinking property swaps the full panel for the summary strip, resizes the control to fit
 * and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing.Drawing2D;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3500E.Measure
{
    [ToolboxItem(false)]
    public partial class MeasModuleDISubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Heights of the full and summary panels, read once in the constructor and reused by
        /// DoShrink to size the control for whichever panel is shown.
        /// </summary>
        private int _hMain;
        private int _hSummary;

        /// <summary>
        /// A single watch lives for the whole life of the control, because the bindings made in
        /// InitializeBindings point at its members; replacing it would leave the labels bound to
        /// the old instance.
        /// </summary>
        private MeasModuleDIWatch _watch = new MeasModuleDIWatch();

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.DI; } }

        public MeasModuleDISubview()
        {
            // InitializeComponent has to run first, since the bindings and the height reads below
            // use the label and panel fields it creates.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // The panel heights are read before this assignment because it calls DoShrink, which
            // sets Height from them; no handler can be attached to ShrinkingChanged yet, so
            // nothing else is notified here.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Each label row has four channel cells, Text1 to Text4, and rows 1, 2 and 3 hold channels
        /// 1–4, 5–8 and 9–12; value n goes to row (n-1)/4+1, cell (n-1)%4+1, so PulseCount6 lands
        /// in ulPulseCount2.Text2.
        /// </summary>
        private void InitializeBindings()
        {
            BizBinding.AddBindings(_watch.LogicalValue1, f => f.Text1, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue2, f => f.Text2, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue3, f => f.Text3, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.LogicalValue4, f => f.Text4, ulLogicalStatus1);

            BizBinding.AddBindings(_watch.LogicalValue5, f => f.Text1, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.LogicalValue6, f => f.Text2, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.LogicalValue7, f => f.Text3, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.LogicalValue8, f => f.Text4, ulLogicalStatus2);

            BizBinding.AddBindings(_watch.LogicalValue9, f => f.Text1, ulLogicalStatus3);
            BizBinding.AddBindings(_watch.LogicalValue10, f => f.Text2, ulLogicalStatus3);
            BizBinding.AddBindings(_watch.LogicalValue11, f => f.Text3, ulLogicalStatus3);
            BizBinding.AddBindings(_watch.LogicalValue12, f => f.Text4, ulLogicalStatus3);

            BizBinding.AddBindings(_watch.PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue2, f => f.Text2, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue3, f => f.Text3, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.PhysicalValue4, f => f.Text4, ulPhysicalStatus1);

            BizBinding.AddBindings(_watch.PhysicalValue5, f => f.Text1, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.PhysicalValue6, f => f.Text2, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.PhysicalValue7, f => f.Text3, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.PhysicalValue8, f => f.Text4, ulPhysicalStatus2);

            BizBinding.AddBindings(_watch.PhysicalValue9, f => f.Text1, ulPhysicalStatus3);
            BizBinding.AddBindings(_watch.PhysicalValue10, f => f.Text2, ulPhysicalStatus3);
            BizBinding.AddBindings(_watch.PhysicalValue11, f => f.Text3, ulPhysicalStatus3);
            BizBinding.AddBindings(_watch.PhysicalValue12, f => f.Text4, ulPhysicalStatus3);

            BizBinding.AddBindings(_watch.PulseCount1, f => f.Text1, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount2, f => f.Text2, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount3, f => f.Text3, ulPulseCount1);
            BizBinding.AddBindings(_watch.PulseCount4, f => f.Text4, ulPulseCount1);

            BizBinding.AddBindings(_watch.PulseCount5, f => f.Text1, ulPulseCount2);
            BizBinding.AddBindings(_watch.PulseCount6, f => f.Text2, ulPulseCount2);
            BizBinding.AddBindings(_watch.PulseCount7, f => f.Text3, ulPulseCount2);
            BizBinding.AddBindings(_watch.PulseCount8, f => f.Text4, ulPulseCount2);

            BizBinding.AddBindings(_watch.PulseCount9, f => f.Text1, ulPulseCount3);
            BizBinding.AddBindings(_watch.PulseCount10, f => f.Text2, ulPulseCount3);
            BizBinding.AddBindings(_watch.PulseCount11, f => f.Text3, ulPulseCount3);
            BizBinding.AddBindings(_watch.PulseCount12, f => f.Text4, ulPulseCount3);

            BizBinding.AddBindings(_watch.DualityError1, f => f.Text1, ulDualityError1);
            BizBinding.AddBindings(_watch.DualityError2, f => f.Text2, ulDualityError1);
            BizBinding.AddBindings(_watch.DualityError3, f => f.Text3, ulDualityError1);
            BizBinding.AddBindings(_watch.DualityError4, f => f.Text4, ulDualityError1);

            BizBinding.AddBindings(_watch.DualityError5, f => f.Text1, ulDualityError2);
            BizBinding.AddBindings(_watch.DualityError6, f => f.Text2, ulDualityError2);
            BizBinding.AddBindings(_watch.DualityError7, f => f.Text3, ulDualityError2);
            BizBinding.AddBindings(_watch.DualityError8, f => f.Text4, ulDualityError2);

            BizBinding.AddBindings(_watch.DualityError9, f => f.Text1, ulDualityError3);
            BizBinding.AddBindings(_watch.DualityError10, f => f.Text2, ulDualityError3);
            BizBinding.AddBindings(_watch.DualityError11, f => f.Text3, ulDualityError3);
            BizBinding.AddBindings(_watch.DualityError12, f => f.Text4, ulDualityError3);
        }

        public void Apply(StuffMeas data, DaldadexType alias = DaldadexType.A3700N)
        {
            // When data is not a StuffMeasDI, d is null and ModuleID becomes ushort.MaxValue,
            // 65535; the null d is still passed on to the watch below.
            var d = data as StuffMeasDI;
            ModuleID = d == null ? ushort.MaxValue : d.ModuleID;

            var text = _ConstantsMeas.GetTitle(data, alias);
            // A blank or null title leaves the current text in place; both title labels get the
            // same text so the expanded and collapsed views agree.
            if(!string.IsNullOrWhiteSpace(text))
                usTopMax.Text = usTopMin.Text = text;

            _watch.ApplyChanges(d);
        }

        /// <summary>
        /// This view takes no address, so the call has no effect.
        /// </summary>
        public void Assign(string ipAddr) { }

        private void DoShrink()
        {
            // The panel being hidden is made invisible before it is re-docked to the bottom, and
            // the one being shown is docked to fill before it becomes visible. For example, a
            // 40-pixel summary panel plus padding of 1 top and bottom gives a control height of
            // 42.
            if(_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // The event is raised after every call, also when the value did not change, so
            // listeners can re-lay out their own stack of subviews.
            if(ShrinkingChanged != null)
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
            // Only a left double-click on the full title collapses the view; the collapsed title
            // expands it the same way below.
            if(e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Both close buttons only hide the control; it is not disposed and keeps its bindings.
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private bool _shrinking;
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                // The setter runs DoShrink on every assignment, without comparing to the old
                // value, so setting the same value again still re-docks, resizes and raises
                // ShrinkingChanged.
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;
    }
}
