using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    /// <summary>
    /// Enters one value for all the selected cells: the text box starts with the clicked cell's
    /// value, and Apply (or Enter) closes with the typed text as Value.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupDitto : UserControl, IMenuControl
    {
        private Panel panel1;
        private UserShape usTitle;
        private TextBox tbValue;
        private UserButton ubApply;
        private IContainer components = null;
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public object Value
        {
            get { return tbValue.Text; }
            set { tbValue.Text = value == null ? string.Empty : value.ToString(); }
        }

        public string ValueTitle
        {
            get { return usTitle.Text; }
            set { usTitle.Text = value; }
        }

        public PopupDitto()
        {
            InitializeComponent();
        }

        private void UbApply_Click(object sender, EventArgs e)
        {
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked)
            {
                Cancel = false
            });
        }

        private void TbValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.SuppressKeyPress = true;
            UbApply_Click(sender, e);
        }

        public void WorkOnOpening()
        {
            tbValue.SelectAll();
            tbValue.Select();
        }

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
            this.tbValue = new System.Windows.Forms.TextBox();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.tbValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(163, 62);
            this.panel1.TabIndex = 1;

            this.tbValue.Location = new System.Drawing.Point(6, 6);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(151, 23);
            this.tbValue.TabIndex = 0;
            this.tbValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbValue_KeyDown);

            this.ubApply.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubApply.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubApply.Location = new System.Drawing.Point(6, 33);
            this.ubApply.Margin = new System.Windows.Forms.Padding(2);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(151, 23);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);

            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(163, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupDitto";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(165, 79);

            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
