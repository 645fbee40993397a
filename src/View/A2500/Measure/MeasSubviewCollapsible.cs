using System;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The collapse to the summary strip and the close buttons of a measured-data panel, as the
    /// sibling panels (MeasMcuAcSubview1P2W, MeasMcuDcSubview) have them; shared by the panels
    /// MeasMcuAcSubview, MeasTempSubview and MeasCm1P3FAcSubview.
    /// </summary>
    public class MeasSubviewCollapsible : UserControl
    {
        Panel _main;
        Panel _summary;
        int _hMain;
        int _hSummary;
        bool _shrinking;

        /// <summary>
        /// Call after InitializeComponent: takes the designer heights of both panels before the
        /// first docking swap changes them, then shows the main panel.
        /// </summary>
        protected void InitializeCollapse(Panel main, Panel summary)
        {
            _main = main;
            _summary = summary;
            _hMain = main.Height;
            _hSummary = summary.Height;

            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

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

        void DoShrink()
        {
            var shown = _shrinking ? _summary : _main;
            var hidden = _shrinking ? _main : _summary;

            hidden.Visible = false;
            hidden.Dock = DockStyle.Bottom;
            shown.Dock = DockStyle.Fill;
            shown.Visible = true;

            Height = (_shrinking ? _hSummary : _hMain) + Padding.Vertical;
            Margin = new Padding(0, 0, 0, 5);

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        protected void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        protected void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        protected void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        protected void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        protected void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
