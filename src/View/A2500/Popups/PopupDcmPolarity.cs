/*
 * Shows a popup for choosing voltage polarity, and exposes Title so a caller can replace the
 * heading. Buttons captioned Positive and Negative carry Normal and Reverse in Tag. A click copies
 * the tag into Value and raises Closing with reason ItemClicked.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupDcmPolarity : UserControl, IMenuControl, IMenuData<ModuleDcmPolarity>
    {
        private Panel panel1;
        private UserButton usReverse;
        private UserButton usNormal;
        private UserShape usTitle;
        private IContainer components = null;

        public string Title
        {
            get
            {
                return usTitle.Text;
            }
            set
            {
                // Null, empty or whitespace-only titles are ignored, so the heading keeps its
                // previous text, which starts as Voltage Polarity.
                if (!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public ModuleDcmPolarity Value { get; set; }
        public ModuleDcmPolarity DefaultValue => ModuleDcmPolarity.Normal;

        public PopupDcmPolarity()
        {
            InitializeComponent();
            usNormal.Tag = ModuleDcmPolarity.Normal;
            usReverse.Tag = ModuleDcmPolarity.Reverse;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control control))
                return;
            Value = control.Tag is ModuleDcmPolarity moduleDcmPolarity ? moduleDcmPolarity : DefaultValue;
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

        /// <summary>
        /// The heights add up to the control: 1 padding + 15 title + 62 panel + 1 padding = 79.
        /// Buttons start at x 6 (panel padding 4 plus margin 2), and 6 + 111 + 6 = 123 fills the
        /// panel width.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usReverse = new LanvoNix.Presentation.UserButton();
            this.usNormal = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usReverse);
            this.panel1.Controls.Add(this.usNormal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;

            this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.Location = new System.Drawing.Point(6, 33);
            this.usReverse.Margin = new System.Windows.Forms.Padding(2);
            this.usReverse.Name = "usNegative";
            this.usReverse.Size = new System.Drawing.Size(111, 23);
            this.usReverse.TabIndex = 1;
            this.usReverse.Text = "Negative";
            this.usReverse.UseMnemonic = false;
            this.usReverse.Click += new System.EventHandler(this.UbDefault_Click);

            this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.Location = new System.Drawing.Point(6, 6);
            this.usNormal.Margin = new System.Windows.Forms.Padding(2);
            this.usNormal.Name = "usPositive";
            this.usNormal.Size = new System.Drawing.Size(111, 23);
            this.usNormal.TabIndex = 0;
            this.usNormal.Text = "Positive";
            this.usNormal.UseMnemonic = false;
            this.usNormal.Click += new System.EventHandler(this.UbDefault_Click);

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
            this.usTitle.Text = "Voltage Polarity";
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupVoltagePolarity";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);

            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
