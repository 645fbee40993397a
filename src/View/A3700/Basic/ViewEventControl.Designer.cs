namespace LanvoNix.View.A3700.Basic
{
    partial class ViewEventControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usExternalTrigger = new LanvoNix.Presentation.UserButton();
            this.usEventAlarmClear = new LanvoNix.Presentation.UserButton();
            this.usEventDataClear = new LanvoNix.Presentation.UserButton();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Control";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 105);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 105);
            this.usLeft.TabIndex = 2;
            // 
            // usExternalTrigger
            // 
            this.usExternalTrigger.BorderCorner = 4;
            this.usExternalTrigger.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usExternalTrigger.Location = new System.Drawing.Point(13, 34);
            this.usExternalTrigger.Name = "usExternalTrigger";
            this.usExternalTrigger.Size = new System.Drawing.Size(244, 25);
            this.usExternalTrigger.TabIndex = 4;
            this.usExternalTrigger.Text = "External Trigger Set Command";
            this.usExternalTrigger.UseMnemonic = false;
            this.usExternalTrigger.Click += new System.EventHandler(this.usExternalTrigger_Click);
            // 
            // usEventAlarmClear
            // 
            this.usEventAlarmClear.BorderCorner = 4;
            this.usEventAlarmClear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usEventAlarmClear.Location = new System.Drawing.Point(13, 96);
            this.usEventAlarmClear.Name = "usEventAlarmClear";
            this.usEventAlarmClear.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.usEventAlarmClear.Size = new System.Drawing.Size(244, 25);
            this.usEventAlarmClear.TabIndex = 6;
            this.usEventAlarmClear.Text = "Measurement Event Alarm Clear";
            this.usEventAlarmClear.UseMnemonic = false;
            this.usEventAlarmClear.Click += new System.EventHandler(this.usEventAlarmClear_Click);
            // 
            // usEventDataClear
            // 
            this.usEventDataClear.BorderCorner = 4;
            this.usEventDataClear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usEventDataClear.Location = new System.Drawing.Point(13, 65);
            this.usEventDataClear.Name = "usEventDataClear";
            this.usEventDataClear.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.usEventDataClear.Size = new System.Drawing.Size(244, 25);
            this.usEventDataClear.TabIndex = 5;
            this.usEventDataClear.Text = "Measurement Event Data Clear";
            this.usEventDataClear.UseMnemonic = false;
            this.usEventDataClear.Click += new System.EventHandler(this.usEventDataClear_Click);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 129);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 24);
            this.pBottom.TabIndex = 13;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 8);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ViewEventControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usEventDataClear);
            this.Controls.Add(this.usEventAlarmClear);
            this.Controls.Add(this.usExternalTrigger);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewEventControl";
            this.Size = new System.Drawing.Size(270, 153);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButton usExternalTrigger;
        private LanvoNix.Presentation.UserButton usEventAlarmClear;
        private LanvoNix.Presentation.UserButton usEventDataClear;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
    }
}
