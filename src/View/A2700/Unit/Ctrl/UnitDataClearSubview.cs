/*
 * A WinForms panel lets the user tick which kinds of unit data to clear, with a header for the
 * unit ID. On load, the header and each of the six checkboxes are bound through BizBinding to
 * members of a shared UnitDataClearWatch. Apply loads a list of UnitDataClearStuff into that watch
 * object, or resets it when the list is empty. Reading LastConfig writes the user's pending edits
 * back into the stored list before returning it. The close button only hides the control.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    [ToolboxItem(false)]
    public class UnitDataClearSubview : UserControl, IView<UnitDataClearStuff, UnitDataClearWatch>, IView<UnitDataClearStuff>
    {
        /// <summary>
        /// Holds the list last given to Apply or the setter. It is null until one of them runs.
        /// </summary>
        List<UnitDataClearStuff> _lastConfigItem;
        UnitDataClearWatch _viewSource = new UnitDataClearWatch();

        public UnitDataClearSubview()
        {
            InitializeComponent();
        }

        #region IViewSource Members

        /// <summary>
        /// [View->Data]
        /// </summary>
        public List<UnitDataClearStuff> LastConfig
        {
            get {
                // Pending view edits are written into the stored list first, so callers get it
                // with the user's changes. Before any Apply or set, the list passed here is null.
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set { _lastConfigItem = value; }
        }

        /// <summary>
        /// [Data->View]
        /// </summary>
        public UnitDataClearWatch ViewSource {
            get { return _viewSource; }
            // OnLoad binds against this object's members at load time, so a watch object assigned
            // afterwards is not bound by that call.
            set { _viewSource = value; }
        }

        /// <summary>
        /// Apply changes this only when it receives exactly one item.
        /// </summary>
        public ushort SubunitID { get; set; }

        #endregion

        #region Overrids

        protected override void OnLoad(EventArgs e)
        {
            BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);
            // One ProviderCheckState instance is shared by all six checkbox bindings.
            ProviderCheckState checkState = new ProviderCheckState();
            BizBinding.AddBindingsAlter(cbMaxMin,       _viewSource.ClearMaxMin,            c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            BizBinding.AddBindingsAlter(cbMotorHistory, _viewSource.ClearMotorHistory,      c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            BizBinding.AddBindingsAlter(cbCounter,      _viewSource.ClearFaultAlarmCounter, c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            BizBinding.AddBindingsAlter(cbTcu,          _viewSource.ClearThermalLevel,      c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            BizBinding.AddBindingsAlter(cbEventLog,     _viewSource.ClearEvent,             c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            BizBinding.AddBindingsAlter(cbEnergy,       _viewSource.ClearEnergy,            c => c.Checked, i => i.Parameter, checkState, true, null, -1, false);
            // Bindings are added before base.OnLoad raises Load, so Load handlers already see
            // bound controls.
            base.OnLoad(e);
        }

        #endregion

        #region Interfaces

        public void Apply(List<UnitDataClearStuff> data)
        {
            // A null or empty list resets the watch and stores a new empty list. This means
            // LastConfig then writes into an empty list rather than null.
            if (data == null || !(data.Count > 0))
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<UnitDataClearStuff>();
            }
            else
            {
                // With two or more items, SubunitID keeps whatever value it had before.
                if (data.Count == 1)
                    SubunitID = data[0].SubunitID;

                ViewSource.MergeChanges(data, null);
                // The caller's list reference itself is stored, not a copy.
                _lastConfigItem = data;
            }
        }

        /// <summary>
        /// This overload has an empty body; only the list overload updates the view.
        /// </summary>
        public void Apply(UnitDataClearStuff src, UnitDataClearStuff prev) { }

        /// <summary>
        /// The explicit interface member forwards to the control's own Visible property.
        /// </summary>
        bool IView<UnitDataClearStuff>.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        #endregion

        private static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";

        #region Event Handler

        private void ubClose_Click(object sender, EventArgs e)
        {
            // The control is hidden, not disposed, so setting Visible to true shows it again.
            this.Visible = false;
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.CheckBox cbTcu;
        private System.Windows.Forms.CheckBox cbCounter;
        private System.Windows.Forms.CheckBox cbMotorHistory;
        private System.Windows.Forms.CheckBox cbMaxMin;
        private System.Windows.Forms.CheckBox cbEventLog;
        private System.Windows.Forms.CheckBox cbEnergy;
        private LanvoNix.Presentation.UserGroupLabel usTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbEnergy = new System.Windows.Forms.CheckBox();
            this.cbEventLog = new System.Windows.Forms.CheckBox();
            this.cbTcu = new System.Windows.Forms.CheckBox();
            this.cbCounter = new System.Windows.Forms.CheckBox();
            this.cbMotorHistory = new System.Windows.Forms.CheckBox();
            this.cbMaxMin = new System.Windows.Forms.CheckBox();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cbEnergy);
            this.panel1.Controls.Add(this.cbEventLog);
            this.panel1.Controls.Add(this.cbTcu);
            this.panel1.Controls.Add(this.cbCounter);
            this.panel1.Controls.Add(this.cbMotorHistory);
            this.panel1.Controls.Add(this.cbMaxMin);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(398, 129);
            this.panel1.TabIndex = 2;
            // 
            // cbEnergy
            // 
            this.cbEnergy.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbEnergy.Location = new System.Drawing.Point(19, 63);
            this.cbEnergy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbEnergy.Name = "cbEnergy";
            this.cbEnergy.Size = new System.Drawing.Size(175, 23);
            this.cbEnergy.TabIndex = 3;
            this.cbEnergy.Text = "Clear Energy";
            this.cbEnergy.UseVisualStyleBackColor = false;
            // 
            // cbEventLog
            // 
            this.cbEventLog.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbEventLog.Location = new System.Drawing.Point(204, 63);
            this.cbEventLog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbEventLog.Name = "cbEventLog";
            this.cbEventLog.Size = new System.Drawing.Size(175, 23);
            this.cbEventLog.TabIndex = 4;
            this.cbEventLog.Text = "Clear Event Log";
            this.cbEventLog.UseVisualStyleBackColor = false;
            // 
            // cbTcu
            // 
            this.cbTcu.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbTcu.Location = new System.Drawing.Point(19, 38);
            this.cbTcu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbTcu.Name = "cbTcu";
            this.cbTcu.Size = new System.Drawing.Size(175, 23);
            this.cbTcu.TabIndex = 1;
            this.cbTcu.Text = "Clear TCU Level";
            this.cbTcu.UseVisualStyleBackColor = false;
            // 
            // cbCounter
            // 
            this.cbCounter.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbCounter.Location = new System.Drawing.Point(204, 87);
            this.cbCounter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(175, 23);
            this.cbCounter.TabIndex = 6;
            this.cbCounter.Text = "Clear Fault/Alarm Counter";
            this.cbCounter.UseVisualStyleBackColor = false;
            // 
            // cbMotorHistory
            // 
            this.cbMotorHistory.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbMotorHistory.Location = new System.Drawing.Point(19, 87);
            this.cbMotorHistory.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbMotorHistory.Name = "cbMotorHistory";
            this.cbMotorHistory.Size = new System.Drawing.Size(175, 23);
            this.cbMotorHistory.TabIndex = 5;
            this.cbMotorHistory.Text = "Clear Motor History";
            this.cbMotorHistory.UseVisualStyleBackColor = false;
            // 
            // cbMaxMin
            // 
            this.cbMaxMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbMaxMin.Location = new System.Drawing.Point(204, 38);
            this.cbMaxMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cbMaxMin.Name = "cbMaxMin";
            this.cbMaxMin.Size = new System.Drawing.Size(175, 23);
            this.cbMaxMin.TabIndex = 2;
            this.cbMaxMin.Text = "Clear Max/Min";
            this.cbMaxMin.UseVisualStyleBackColor = false;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(10, 5);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(378, 114);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Data Clear";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(379, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(398, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // UnitDataClearSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitDataClearSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(400, 156);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
