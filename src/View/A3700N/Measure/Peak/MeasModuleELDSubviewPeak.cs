/*
 * Shows one module's peak leakage-current readings: a Max group and a Min group, each with a value
 * and a timestamp for six channels. The constructor builds the designer controls and binds the
 * watch object's properties to grid cells. It then records the panel heights and forces the
 * expanded layout. Apply takes a data object, records the module ID and the title, and hands the
 * data to the watch. The Shrinking property switches between the full panel and a one-line summary
 * strip, resizes the control and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasModuleELDSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Bindings are made against this instance's members, and Apply pushes data into the same
        /// instance, so it must not be replaced after InitializeBindings runs.
        /// </summary>
        private MeasModuleELDWatchPeak _watch = new MeasModuleELDWatchPeak();            
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.ELD; } }
        #region UI

        /// <summary>
        /// Designer heights of the two panels, read once in the constructor: 120 for pMain and 40
        /// for pSummary. DoShrink adds the control's vertical padding to whichever one is shown.
        /// </summary>
        private int _hMain;
        private int _hSummary;

        private bool _shrinking;
        /// <summary>
        /// The setter calls DoShrink even when the value does not change, so every assignment
        /// relayouts the control and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking
        {
            get
            {
                return this._shrinking;
            }     
            set
            {
                this._shrinking = value;
                this.DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        #endregion

        public MeasModuleELDSubviewPeak()
        {
            InitializeComponent();

            this.InitializeBindings();

            // Read before the first DoShrink, while the panels still have their designer sizes;
            // after pMain is docked Fill its height follows the control.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;

            // Forces the expanded layout: the designer height of 162 (1 + 40 + 120 + 1) becomes
            // 120 + 2 = 122, with the summary strip hidden.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            #region ELD CHANNEL MAX
            // Channels 1 to 4 go to cells 1 to 4 of the four-column grid, with each timestamp in
            // the matching TextUnder slot. Channels 5 and 6 go to cells 1 and 2 of the two-column
            // grid, whose header reads ELD 5 and ELD 6.
            BizBinding.AddBindings(this._watch.LeakageCurrent1_Max, f => f.Text1, this.ulEld_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent1_Max_Timestamp, f => f.TextUnder1, this.ulEld_Max, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent2_Max, f => f.Text2, this.ulEld_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent2_Max_Timestamp, f => f.TextUnder2, this.ulEld_Max, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent3_Max, f => f.Text3, this.ulEld_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent3_Max_Timestamp, f => f.TextUnder3, this.ulEld_Max, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent4_Max, f => f.Text4, this.ulEld_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent4_Max_Timestamp, f => f.TextUnder4, this.ulEld_Max, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent5_Max, f => f.Text1, this.ulEld2_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent5_Max_Timestamp, f => f.TextUnder1, this.ulEld2_Max, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent6_Max, f => f.Text2, this.ulEld2_Max, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent6_Max_Timestamp, f => f.TextUnder2, this.ulEld2_Max, null);
            #endregion

            #region ELD CHANNEL MIN
            // Same layout as the Max group, pointed at the Min grids.
            BizBinding.AddBindings(this._watch.LeakageCurrent1_Min, f => f.Text1, this.ulEld_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent1_Min_Timestamp, f => f.TextUnder1, this.ulEld_Min, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent2_Min, f => f.Text2, this.ulEld_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent2_Min_Timestamp, f => f.TextUnder2, this.ulEld_Min, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent3_Min, f => f.Text3, this.ulEld_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent3_Min_Timestamp, f => f.TextUnder3, this.ulEld_Min, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent4_Min, f => f.Text4, this.ulEld_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent4_Min_Timestamp, f => f.TextUnder4, this.ulEld_Min, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent5_Min, f => f.Text1, this.ulEld2_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent5_Min_Timestamp, f => f.TextUnder1, this.ulEld2_Min, null);

            BizBinding.AddBindings(this._watch.LeakageCurrent6_Min, f => f.Text2, this.ulEld2_Min, null);
            BizBinding.AddBindings(this._watch.LeakageCurrent6_Min_Timestamp, f => f.TextUnder2, this.ulEld2_Min, null);
            #endregion
        }
       
        /// <summary>
        /// If data is not a StuffMeasPeakELD, d is null and ModuleID becomes ushort.MaxValue
        /// (65535); that null d is still passed to ApplyChanges. The title lookup uses the uncast
        /// data.
        /// </summary>
        public void Apply(StuffMeasPeak data, DaldadexType alias = DaldadexType.A3700N)
        {
            var d = data as StuffMeasPeakELD;
            this.ModuleID = d == null ? ushort.MaxValue : d.ModuleID;

            string title = _ConstantsMeas.GetTitle(data, alias);
            // A blank title leaves the previous text on both title bars, which starts as the
            // designer text.
            if (!string.IsNullOrWhiteSpace(title))
            {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }

            this._watch.ApplyChanges(d);
        }
        public void Assign(string ipAddr)
        {

        }


        #region UI
        /// <summary>
        /// The hidden panel is docked Bottom and the shown one Fill, so the shown panel takes the
        /// client area. Height becomes the saved height plus Padding.Vertical: 40 + 2 = 42 when
        /// shrunk, 122 when expanded. Both branches replace the designer bottom margin of 10 with
        /// 5.
        /// </summary>
        private void DoShrink()
        {
            if (this._shrinking)
            {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;

                this.Height = this._hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;

                this.Height = this._hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised on every DoShrink call, including the one in the constructor, before any
            // handler can be attached.
            if (this.ShrinkingChanged != null)
                this.ShrinkingChanged(this, EventArgs.Empty);
        }
        #endregion

        #region UI Events
        private void ubMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the expanded title collapses the control, and one on the summary
        /// title expands it again; other buttons are ignored.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Each panel has its own close button, because only one panel is visible at a time. Both
        /// only hide the control; they do not dispose it.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        #region Designer
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Panel pMain;
        private UserGroupPanel usTitleELD_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulEld_Max;
        private UserGroupPanel usTitleELD_Min;
        private UserLabelQuintupleMulti ulEld_Min;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintupleMulti ulEld2_Max;
        private UserLabelQuintupleMulti ulEld2_Min;
        private UserLabelQuintuple ulHeader4;

        /// <summary>
        /// Layout is suspended on every container while children are added and resumed at the end.
        /// pSummary starts invisible and docked Top above pMain, which is docked Fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleELD_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulEld2_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEld_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleELD_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEld_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulEld2_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleELD_Min.SuspendLayout();
            this.usTitleELD_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleELD_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleELD_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1048, 120);
            this.pMain.TabIndex = 1;
            // 
            // usTitleELD_Min
            // 
            this.usTitleELD_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleELD_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleELD_Min.Controls.Add(this.ulEld2_Min);
            this.usTitleELD_Min.Controls.Add(this.ulHeader4);
            this.usTitleELD_Min.Controls.Add(this.ulEld_Min);
            this.usTitleELD_Min.Controls.Add(this.ulHeader3);
            this.usTitleELD_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleELD_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleELD_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleELD_Min.Location = new System.Drawing.Point(464, 30);
            this.usTitleELD_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleELD_Min.Name = "usTitleELD_Min";
            this.usTitleELD_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleELD_Min.Size = new System.Drawing.Size(444, 80);
            this.usTitleELD_Min.TabIndex = 4;
            this.usTitleELD_Min.Title = "ELD Channel Min";
            // 
            // ulEld2_Min
            // 
            this.ulEld2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEld2_Min.AllowNarrowSetWidth = true;
            this.ulEld2_Min.BackColor = System.Drawing.Color.White;
            this.ulEld2_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulEld2_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulEld2_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulEld2_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulEld2_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulEld2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEld2_Min.ColCount = 2;
            this.ulEld2_Min.ColHeaderWidth = 0;
            this.ulEld2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEld2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulEld2_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEld2_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEld2_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEld2_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEld2_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEld2_Min.Location = new System.Drawing.Point(337, 44);
            this.ulEld2_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulEld2_Min.MaxRatio = 0.9F;
            this.ulEld2_Min.Name = "ulEld2_Min";
            this.ulEld2_Min.PortionDistance = 0F;
            this.ulEld2_Min.Size = new System.Drawing.Size(98, 27);
            this.ulEld2_Min.TabIndex = 3;
            this.ulEld2_Min.Text = "Leakage Current [mA]";
            this.ulEld2_Min.Text1 = "";
            this.ulEld2_Min.Text2 = "";
            this.ulEld2_Min.Text3 = "";
            this.ulEld2_Min.Text4 = "";
            this.ulEld2_Min.Text5 = null;
            this.ulEld2_Min.TextUnder1 = null;
            this.ulEld2_Min.TextUnder2 = null;
            this.ulEld2_Min.TextUnder3 = null;
            this.ulEld2_Min.TextUnder4 = null;
            this.ulEld2_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(337, 33);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(98, 11);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "ELD 5";
            this.ulHeader4.Text2 = "ELD 6";
            this.ulHeader4.Text3 = "ELD 7";
            this.ulHeader4.Text4 = "ELD 8";
            this.ulHeader4.Text5 = "";
            // 
            // ulEld_Min
            // 
            this.ulEld_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEld_Min.AllowNarrowSetWidth = true;
            this.ulEld_Min.BackColor = System.Drawing.Color.White;
            this.ulEld_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulEld_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulEld_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulEld_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulEld_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulEld_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEld_Min.ColCount = 4;
            this.ulEld_Min.ColHeaderWidth = 119;
            this.ulEld_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEld_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulEld_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEld_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEld_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEld_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEld_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEld_Min.Location = new System.Drawing.Point(9, 44);
            this.ulEld_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulEld_Min.MaxRatio = 0.9F;
            this.ulEld_Min.Name = "ulEld_Min";
            this.ulEld_Min.PortionDistance = 0F;
            this.ulEld_Min.Size = new System.Drawing.Size(318, 27);
            this.ulEld_Min.TabIndex = 2;
            this.ulEld_Min.Text = "Leakage Current [mA]";
            this.ulEld_Min.Text1 = "";
            this.ulEld_Min.Text2 = "";
            this.ulEld_Min.Text3 = "";
            this.ulEld_Min.Text4 = "";
            this.ulEld_Min.Text5 = null;
            this.ulEld_Min.TextUnder1 = null;
            this.ulEld_Min.TextUnder2 = null;
            this.ulEld_Min.TextUnder3 = null;
            this.ulEld_Min.TextUnder4 = null;
            this.ulEld_Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 119;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(318, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "ELD 1";
            this.ulHeader3.Text2 = "ELD 2";
            this.ulHeader3.Text3 = "ELD 3";
            this.ulHeader3.Text4 = "ELD 4";
            this.ulHeader3.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1026, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(1009, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.ubMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(1038, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-ELD";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleELD_Max
            // 
            this.usTitleELD_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleELD_Max.Controls.Add(this.ulHeader1);
            this.usTitleELD_Max.Controls.Add(this.ulHeader2);
            this.usTitleELD_Max.Controls.Add(this.ulEld_Max);
            this.usTitleELD_Max.Controls.Add(this.ulEld2_Max);
            this.usTitleELD_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleELD_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleELD_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleELD_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleELD_Max.Name = "usTitleELD_Max";
            this.usTitleELD_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleELD_Max.Size = new System.Drawing.Size(444, 80);
            this.usTitleELD_Max.TabIndex = 3;
            this.usTitleELD_Max.Title = "ELD Channel Max";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 119;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(318, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "ELD 1";
            this.ulHeader1.Text2 = "ELD 2";
            this.ulHeader1.Text3 = "ELD 3";
            this.ulHeader1.Text4 = "ELD 4";
            this.ulHeader1.Text5 = "";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(337, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(98, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "ELD 5";
            this.ulHeader2.Text2 = "ELD 6";
            this.ulHeader2.Text3 = "ELD 7";
            this.ulHeader2.Text4 = "ELD 8";
            this.ulHeader2.Text5 = "";
            // 
            // ulEld_Max
            // 
            this.ulEld_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEld_Max.AllowNarrowSetWidth = true;
            this.ulEld_Max.BackColor = System.Drawing.Color.White;
            this.ulEld_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulEld_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulEld_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulEld_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulEld_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulEld_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEld_Max.ColCount = 4;
            this.ulEld_Max.ColHeaderWidth = 119;
            this.ulEld_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEld_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulEld_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEld_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEld_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEld_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEld_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEld_Max.Location = new System.Drawing.Point(9, 44);
            this.ulEld_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulEld_Max.MaxRatio = 0.9F;
            this.ulEld_Max.Name = "ulEld_Max";
            this.ulEld_Max.PortionDistance = 0F;
            this.ulEld_Max.Size = new System.Drawing.Size(318, 27);
            this.ulEld_Max.TabIndex = 2;
            this.ulEld_Max.Text = "Leakage Current [mA]";
            this.ulEld_Max.Text1 = "";
            this.ulEld_Max.Text2 = "";
            this.ulEld_Max.Text3 = "";
            this.ulEld_Max.Text4 = "";
            this.ulEld_Max.Text5 = null;
            this.ulEld_Max.TextUnder1 = null;
            this.ulEld_Max.TextUnder2 = null;
            this.ulEld_Max.TextUnder3 = null;
            this.ulEld_Max.TextUnder4 = null;
            this.ulEld_Max.TextUnder5 = null;
            // 
            // ulEld2_Max
            // 
            this.ulEld2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEld2_Max.AllowNarrowSetWidth = true;
            this.ulEld2_Max.BackColor = System.Drawing.Color.White;
            this.ulEld2_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulEld2_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulEld2_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulEld2_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulEld2_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulEld2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEld2_Max.ColCount = 2;
            this.ulEld2_Max.ColHeaderWidth = 0;
            this.ulEld2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEld2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulEld2_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEld2_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEld2_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEld2_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEld2_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEld2_Max.Location = new System.Drawing.Point(337, 44);
            this.ulEld2_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulEld2_Max.MaxRatio = 0.9F;
            this.ulEld2_Max.Name = "ulEld2_Max";
            this.ulEld2_Max.PortionDistance = 0F;
            this.ulEld2_Max.Size = new System.Drawing.Size(98, 27);
            this.ulEld2_Max.TabIndex = 3;
            this.ulEld2_Max.Text = "Leakage Current [mA]";
            this.ulEld2_Max.Text1 = "";
            this.ulEld2_Max.Text2 = "";
            this.ulEld2_Max.Text3 = "";
            this.ulEld2_Max.Text4 = "";
            this.ulEld2_Max.Text5 = null;
            this.ulEld2_Max.TextUnder1 = null;
            this.ulEld2_Max.TextUnder2 = null;
            this.ulEld2_Max.TextUnder3 = null;
            this.ulEld2_Max.TextUnder4 = null;
            this.ulEld2_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(1048, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(1026, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.ubCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(1009, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.ubMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 3700-ELD";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleELDSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleELDSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1050, 162);
            this.pMain.ResumeLayout(false);
            this.usTitleELD_Min.ResumeLayout(false);
            this.usTitleELD_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
