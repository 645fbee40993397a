/*
 * Shows a popup that offers two load modes. A click sets Value from the clicked button's Tag and
 * then raises Closing with reason ItemClicked, so the host can close the popup and read Value.
 * Value keeps whatever was last assigned until a button is clicked.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCmOperatingMode : UserControl, IMenuControl, IMenuData<ModuleCmOperatingMode>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usThreeFeeder;
        private UserButton usThreePhase;
        private IContainer components = null;
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public ModuleCmOperatingMode Value { get; set; }
        public ModuleCmOperatingMode DefaultValue => ModuleCmOperatingMode.ThreePhase;

        public PopupCmOperatingMode()
        {
            InitializeComponent();
            usThreePhase.Tag = ModuleCmOperatingMode.ThreePhase;
            // The button named usThreeFeeder, captioned 1-Phase Mode, carries OnePhase; the click
            // handler goes by Tag, not by the field name.
            usThreeFeeder.Tag = ModuleCmOperatingMode.OnePhase;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control control))
                return;
            // A Tag that is not a ModuleCmOperatingMode yields DefaultValue, which is ThreePhase.
            Value = control.Tag is ModuleCmOperatingMode moduleCmOperatingMode ? moduleCmOperatingMode : DefaultValue;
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
            this.usThreeFeeder = new LanvoNix.Presentation.UserButton();
            this.usThreePhase = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usThreeFeeder);
            this.panel1.Controls.Add(this.usThreePhase);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;

            this.usThreeFeeder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usThreeFeeder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usThreeFeeder.Location = new System.Drawing.Point(6, 33);
            this.usThreeFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.usThreeFeeder.Name = "usThreeFeeder";
            this.usThreeFeeder.Size = new System.Drawing.Size(111, 23);
            this.usThreeFeeder.TabIndex = 1;
            this.usThreeFeeder.Text = "1-Phase Mode";
            this.usThreeFeeder.UseMnemonic = false;
            this.usThreeFeeder.Click += new System.EventHandler(this.UbDefault_Click);

            this.usThreePhase.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usThreePhase.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usThreePhase.Location = new System.Drawing.Point(6, 6);
            this.usThreePhase.Margin = new System.Windows.Forms.Padding(2);
            this.usThreePhase.Name = "usThreePhase";
            this.usThreePhase.Size = new System.Drawing.Size(111, 23);
            this.usThreePhase.TabIndex = 0;
            this.usThreePhase.Text = "3-Phase Mode";
            this.usThreePhase.UseMnemonic = false;
            this.usThreePhase.Click += new System.EventHandler(this.UbDefault_Click);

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
            this.usTitle.Text = "Load Mode";
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupOperModeCm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);

            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
