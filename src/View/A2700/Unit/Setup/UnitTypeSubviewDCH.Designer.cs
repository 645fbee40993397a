#pragma warning disable CS1591, CS0730, IDE0079, SA1509, SA1636
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UnitTypeSubviewDCH : UserControl, IView<StuffUnitTypeSetupDCH, UnitTypeWatchDCH>
    {
        UnitTypeWatchDCH _viewSource = new UnitTypeWatchDCH();
        List<StuffUnitTypeSetupDCH> _lastConfigItem = null;

        public List<StuffUnitTypeSetupDCH> LastConfig
        {
            get
            {
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }

        public UnitTypeWatchDCH ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public ushort SubunitID { get; set; }

        public UnitTypeSubviewDCH()
        {
            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            usTop.AddBindingsAlter(_viewSource.SubunitID, c => c.Text, i => i.Parameter,
                                    SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
                                    false, _ConstantsSetup.TEXT_UNIT_ID, -1, false);

            List<ExpressionPair<ComboBox>> cb = new List<ExpressionPair<ComboBox>>();
            cb.Add(new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false));
            cb.Add(new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false));

            List<ExpressionPair<UserLabel>> ul = new List<ExpressionPair<UserLabel>>();
            ul.Add(new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false));

            comboBox1.InitializeEnums<ModuleTypeDCH>(f => StuffUnitInfoDEx.ToDisplayString(f), null, null);
            comboBox1.AddBindings(_viewSource.ModuleType, cb, null, false, null, -1);
            userLabel1.AddBindings(_viewSource.ModuleType, ul, null, true, null, -1);
        }

        public void Apply(List<StuffUnitTypeSetupDCH> data)
        {
            if (data == null || data.Count <= 0)
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitTypeSetupDCH>();
                return;
            }

            if (data.Count == 1)
                SubunitID = data[0].SubunitID;

            _viewSource.MergeChanges(data, null);
            _lastConfigItem = data;
        }

        public void Apply(StuffUnitTypeSetupDCH src, StuffUnitTypeSetupDCH prev)
        {

        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        private void ubClose_Click(object sender, EventArgs e) => this.Visible = false;

        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.userLabel1);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(278, 79);
            this.panel1.TabIndex = 2;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 16;
            this.comboBox1.Location = new System.Drawing.Point(143, 38);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(116, 22);
            this.comboBox1.TabIndex = 105;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel1.Location = new System.Drawing.Point(19, 38);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel1.Size = new System.Drawing.Size(121, 22);
            this.userLabel1.TabIndex = 104;
            this.userLabel1.Text = "Module Type";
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
            this.usTitle.Size = new System.Drawing.Size(258, 64);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Accura 2750DCH Type Setup";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(259, 5);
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(278, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // UnitTypeSubviewDCH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitTypeSubviewDCH";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(280, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private System.Windows.Forms.ComboBox comboBox1;
        private LanvoNix.Presentation.UserLabel userLabel1;
    }
}
#pragma warning restore CS1591, CS0730, IDE0079, SA1509, SA1636
