/*
 * A card control that shows a gateway module's peak data under a title bar with a close button.
 * Apply records the module ID and voltage, sets the title and its colour from the connection
 * state, and forwards the record to a watch object.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasGwSubviewPeak : UserControl, IMeasSubviewPeak
    {
        private Panel pMain;
        private UserMenuTitle usTopMax;
        private UserButtonSide ubClose;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.GW; } }
        public VoltageType ModuleVoltage { get; private set; }
        /// <summary>
        /// The accessors are empty, so handlers added here are neither stored nor called.
        /// </summary>
        public event EventHandler ShrinkingChanged { add { } remove { } }

        private readonly MeasGwWatchPeak _watch = new MeasGwWatchPeak();
        public bool Shrinking { get; set; } = false;
        public bool IsConnected { get; private set; } = true;

        private IContainer components = null;

        public MeasGwSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
        }


        public void Apply(StuffMeasPeak data)
        {
            var casting = data as StuffMeasGwPeak;
            // A record of another type leaves ushort.MaxValue sentinels in ModuleID and
            // ModuleVoltage, and the watch then gets null.
            ModuleID = (casting == null) ? ushort.MaxValue : casting.ModuleID;
            ModuleVoltage = (casting == null) ? (VoltageType)ushort.MaxValue : casting.ModuleVoltage;
            // data is dereferenced here and below, so it must not be null.
            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title leaves the previous text and colour in place.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected) { usTopMax.Text = title; usTopMax.ForeColor = Color.FromArgb(0x02, 0x65, 0xB4); }
                else { usTopMax.Text = title + ", Disconnected"; usTopMax.ForeColor = Color.Crimson; }
            }

            _watch.ApplyChanges(casting);
        }


        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button sets Shrinking, and nothing in this class resets it.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>
        /// Closing only hides the card; it is not removed from its parent or disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(922, 40);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 5;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550-GW";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // MeasGwSubviewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "MeasGwSubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(924, 42);
            this.pMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
