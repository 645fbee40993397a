using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    /// <summary>
    /// Picker for the DO control command, with None on top and Operate below.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupDOControl : UserControl, IMenuControl, IMenuData<ModuleDOControl>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usOperate;
        private UserButton usNone;
        private IContainer components = null;
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public ModuleDOControl Value { get; set; }
        public ModuleDOControl DefaultValue => ModuleDOControl.None;

        public PopupDOControl()
        {
            InitializeComponent();
            usNone.Tag = ModuleDOControl.None;
            usOperate.Tag = ModuleDOControl.Operate;
        }

        /// <summary>
        /// Both buttons share this handler. A sender that is not a Control is ignored, so Value and
        /// Closing stay untouched.
        /// </summary>
        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control control))
                return;
            Value = control.Tag is ModuleDOControl value ? value : DefaultValue;
            // With no Closing subscriber the value is still stored, but the pop-up stays open.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked)
            {
                Cancel = false
            });
        }

        public void WorkOnOpening() => this.SelectButton(panel1);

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usOperate = new LanvoNix.Presentation.UserButton();
            this.usNone = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usOperate);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;

            this.usOperate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOperate.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOperate.Location = new System.Drawing.Point(6, 33);
            this.usOperate.Margin = new System.Windows.Forms.Padding(2);
            this.usOperate.Name = "usOperate";
            this.usOperate.Size = new System.Drawing.Size(111, 23);
            this.usOperate.TabIndex = 1;
            this.usOperate.Text = "Operate";
            this.usOperate.UseMnemonic = false;
            this.usOperate.Click += new System.EventHandler(this.UbDefault_Click);

            this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location = new System.Drawing.Point(6, 6);
            this.usNone.Margin = new System.Windows.Forms.Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new System.Drawing.Size(111, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "None";
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new System.EventHandler(this.UbDefault_Click);

            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "DO Control";
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupDOControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);

            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
