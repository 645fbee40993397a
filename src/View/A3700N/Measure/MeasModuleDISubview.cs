/*
 * Shows live values for twelve DI channels, in three column groups of four, with one row per
 * quantity: logical status, physical status, pulse count, duality error, rising hold and falling
 * hold. Each row is a UserLabelQuintuple whose four text slots are bound through BizBinding to
 * properties of a private MeasModuleDIWatch. Apply feeds module data into that watch and sets the
 * titles. The Shrinking property switches between the full grid panel and a one-line summary
 * strip, resizes the control to match and raises ShrinkingChanged. The constructor must build the
 * designer controls before binding to them and before reading the panel heights.
 */
namespace LanvoNix.View.A3700N.Measure
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3700N.Measure;
    using LanvoNix.Presentation;

    [ToolboxItem(false)]
    public partial class MeasModuleDISubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Designer heights of the full panel (228) and the summary panel (40). They are read once
        /// in the constructor, before DoShrink first changes docking, and DoShrink uses them later
        /// to size the control for each state.
        /// </summary>
        private int _hMain,
                    _hSummary;
        /// <summary>
        /// Backing field for Shrinking; it is only read by DoShrink.
        /// </summary>
        private bool _shrinking;

        /// <summary>
        /// Set by Apply to the module's ID, or to 65535 when the data passed in is not a
        /// StuffMeasDI.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get { return ModuleType.DI; } }

        public bool Shrinking
        {
            get { return _shrinking; }
            // Every assignment re-runs the layout and raises ShrinkingChanged, even when the value
            // does not change.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        /// <summary>
        /// Raised at the end of every DoShrink. The constructor's own call happens before any
        /// outside handler can be attached.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor calls
        /// InitializeBindings.
        /// </summary>
        private MeasModuleDIWatch _watch = new MeasModuleDIWatch();

        public MeasModuleDISubview()
        {
            // This must run first because InitializeBindings and the height reads below need the
            // designer controls to exist.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Puts the control into the expanded layout and sets its height from _hMain.
            Shrinking = false;

            this.SetStyleRoundedBorder(
                  _ConstantsMeas.Boarder
                , false
                , false
                , false
                , false
                , 0
                , DashStyle.Solid);
        }

        /// <summary>
        /// Makes 72 bindings, one per channel for each of the six rows. Channel n goes to label
        /// group (n - 1) / 4 + 1 in slot (n - 1) % 4 + 1, which matches the DI headers. For
        /// example, LogicalValue7 goes to ulLogicalStatus2.Text3, under header "DI 7".
        /// </summary>
        private void InitializeBindings()
        {
            #region [.Logical status.]
            // items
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
            #endregion

            #region [.Physical status.]
            // items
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
            #endregion

            #region [.Pulse count.]
            // items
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
            #endregion

            #region [.Duality error.]
            // items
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
            #endregion

            #region [.Rising hold.]
            // items
            BizBinding.AddBindings(_watch.RisingHold1, f => f.Text1, ulRisingHold1);
            BizBinding.AddBindings(_watch.RisingHold2, f => f.Text2, ulRisingHold1);
            BizBinding.AddBindings(_watch.RisingHold3, f => f.Text3, ulRisingHold1);
            BizBinding.AddBindings(_watch.RisingHold4, f => f.Text4, ulRisingHold1);

            BizBinding.AddBindings(_watch.RisingHold5, f => f.Text1, ulRisingHold2);
            BizBinding.AddBindings(_watch.RisingHold6, f => f.Text2, ulRisingHold2);
            BizBinding.AddBindings(_watch.RisingHold7, f => f.Text3, ulRisingHold2);
            BizBinding.AddBindings(_watch.RisingHold8, f => f.Text4, ulRisingHold2);

            BizBinding.AddBindings(_watch.RisingHold9, f => f.Text1, ulRisingHold3);
            BizBinding.AddBindings(_watch.RisingHold10, f => f.Text2, ulRisingHold3);
            BizBinding.AddBindings(_watch.RisingHold11, f => f.Text3, ulRisingHold3);
            BizBinding.AddBindings(_watch.RisingHold12, f => f.Text4, ulRisingHold3);
            #endregion

            #region [.Falling hold.]
            // items
            BizBinding.AddBindings(_watch.FallingHold1, f => f.Text1, ulFallingHold1);
            BizBinding.AddBindings(_watch.FallingHold2, f => f.Text2, ulFallingHold1);
            BizBinding.AddBindings(_watch.FallingHold3, f => f.Text3, ulFallingHold1);
            BizBinding.AddBindings(_watch.FallingHold4, f => f.Text4, ulFallingHold1);

            BizBinding.AddBindings(_watch.FallingHold5, f => f.Text1, ulFallingHold2);
            BizBinding.AddBindings(_watch.FallingHold6, f => f.Text2, ulFallingHold2);
            BizBinding.AddBindings(_watch.FallingHold7, f => f.Text3, ulFallingHold2);
            BizBinding.AddBindings(_watch.FallingHold8, f => f.Text4, ulFallingHold2);

            BizBinding.AddBindings(_watch.FallingHold9, f => f.Text1, ulFallingHold3);
            BizBinding.AddBindings(_watch.FallingHold10, f => f.Text2, ulFallingHold3);
            BizBinding.AddBindings(_watch.FallingHold11, f => f.Text3, ulFallingHold3);
            BizBinding.AddBindings(_watch.FallingHold12, f => f.Text4, ulFallingHold3);
            #endregion
        }

        /// <summary>
        /// Uses a soft cast, so null data or data of any other StuffMeas type gives a null comp
        /// instead of an exception. The alias is used only to build the title.
        /// </summary>
        public void Apply(StuffMeas data, DaldadexType alias = DaldadexType.A3700N)
        {
            var comp = data as StuffMeasDI;

            // 65535 marks "no DI data" for callers that read ModuleID.
            ModuleID = comp == null ? (ushort)65535 : comp.ModuleID;

            var title = _ConstantsMeas.GetTitle(data, alias);

            // A blank or whitespace title leaves both headers unchanged, so they keep the designer
            // text or the last non-blank title.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // comp is passed on even when it is null.
            _watch.ApplyChanges(comp);
        }

        public void Assign(string ipAddr)
        {
            // no operation
        }

        /// <summary>
        /// Each branch hides the outgoing panel and docks it at the bottom, then docks the incoming
        /// panel to fill the control and shows it. After either branch, exactly one of the two
        /// panels is visible.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // The control's padding is 1 on each side, so Padding.Vertical is 2. With the
                // designer values the shrunk height is 40 + 2 = 42.
                this.Height = _hSummary + this.Padding.Vertical;
                // Both states use a bottom margin of 5, which replaces the designer's 10 from the
                // first call onward.
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                // With the designer values the expanded height is 228 + 2 = 230.
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height and margin have changed, so a handler sees the new size.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The maximize button sits in the summary panel, so it is only visible while the control
        /// is shrunk.
        /// </summary>
        private void ubMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        /// <summary>
        /// The minimize button sits in the full panel and collapses the control to the summary
        /// strip.
        /// </summary>
        private void ubMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the full panel's title collapses the control; other mouse buttons
        /// are ignored.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the summary title expands the control again.
        /// </summary>
        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Closing only hides the control; it stays in its parent and keeps its watch. ubCloseAlter
        /// does the same from the summary panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
