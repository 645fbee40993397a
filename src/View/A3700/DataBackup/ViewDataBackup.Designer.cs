namespace LanvoNix.View.A3700.DataBackup
{
    partial class ViewDataBackup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbReset = new LanvoNix.Presentation.UserButtonTrail();
            this.utbBackup = new LanvoNix.Presentation.UserButtonTrail();
            this.utbRestore = new LanvoNix.Presentation.UserButtonTrail();
            this.utbCheck = new LanvoNix.Presentation.UserButton();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.SystemColors.GrayText;
            this.usCurrIPAddr.Location = new System.Drawing.Point(141, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(116, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(122, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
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
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 166);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 166);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "Setup Data Backup";
            // 
            // userTextBox9
            // 
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox9.Location = new System.Drawing.Point(141, 130);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox9.Size = new System.Drawing.Size(116, 23);
            this.userTextBox9.TabIndex = 13;
            // 
            // userTextBox6
            // 
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox6.Location = new System.Drawing.Point(141, 105);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new System.Drawing.Size(116, 23);
            this.userTextBox6.TabIndex = 11;
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox5.Location = new System.Drawing.Point(141, 80);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new System.Drawing.Size(116, 23);
            this.userTextBox5.TabIndex = 9;
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(141, 55);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(116, 23);
            this.userTextBox4.TabIndex = 7;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 130);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.MaximumRatio = 0.9F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Size = new System.Drawing.Size(122, 23);
            this.userShape9.TabIndex = 12;
            this.userShape9.Text = "Kernel Version";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape6.Location = new System.Drawing.Point(13, 105);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Size = new System.Drawing.Size(122, 23);
            this.userShape6.TabIndex = 10;
            this.userShape6.Text = "Firmware Version";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape5.Location = new System.Drawing.Point(13, 80);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Size = new System.Drawing.Size(122, 23);
            this.userShape5.TabIndex = 8;
            this.userShape5.Text = "Application Version";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 55);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(122, 23);
            this.userShape4.TabIndex = 6;
            this.userShape4.Text = "Hardware Version";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.utbReset);
            this.pBottom.Controls.Add(this.utbBackup);
            this.pBottom.Controls.Add(this.utbRestore);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 190);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 15;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(164, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // utbReset
            // 
            this.utbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbReset.Image = null;
            this.utbReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.utbReset.Location = new System.Drawing.Point(192, 7);
            this.utbReset.Name = "utbReset";
            this.utbReset.Size = new System.Drawing.Size(65, 22);
            this.utbReset.TabIndex = 3;
            this.utbReset.Text = "Refresh";
            this.utbReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // utbBackup
            // 
            this.utbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbBackup.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbBackup.Image = null;
            this.utbBackup.ImagePadding = new System.Windows.Forms.Padding(0);
            this.utbBackup.Location = new System.Drawing.Point(13, 7);
            this.utbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.utbBackup.Name = "utbBackup";
            this.utbBackup.Size = new System.Drawing.Size(55, 22);
            this.utbBackup.TabIndex = 0;
            this.utbBackup.Text = "Backup";
            this.utbBackup.Click += new System.EventHandler(this.utbBackup_Click);
            // 
            // utbRestore
            // 
            this.utbRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbRestore.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.utbRestore.Image = null;
            this.utbRestore.ImagePadding = new System.Windows.Forms.Padding(0);
            this.utbRestore.Location = new System.Drawing.Point(71, 7);
            this.utbRestore.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.utbRestore.Name = "utbRestore";
            this.utbRestore.Size = new System.Drawing.Size(55, 22);
            this.utbRestore.TabIndex = 1;
            this.utbRestore.Text = "Restore";
            this.utbRestore.Click += new System.EventHandler(this.utbRestore_Click);
            // 
            // utbCheck
            // 
            this.utbCheck.BorderCorner = 4;
            this.utbCheck.Location = new System.Drawing.Point(141, 157);
            this.utbCheck.Name = "utbCheck";
            this.utbCheck.Size = new System.Drawing.Size(116, 25);
            this.utbCheck.TabIndex = 14;
            this.utbCheck.Text = "Check Backup File...";
            this.utbCheck.UseMnemonic = false;
            this.utbCheck.Click += new System.EventHandler(this.utbCheck_Click);
            // 
            // ViewDataBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbCheck);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewDataBackup";
            this.Size = new System.Drawing.Size(270, 238);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserLabelUnderline userShape4;
        private LanvoNix.Presentation.UserLabelUnderline userShape5;
        private LanvoNix.Presentation.UserLabelUnderline userShape6;
        private LanvoNix.Presentation.UserLabelUnderline userShape9;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserTextBox userTextBox4;
        private LanvoNix.Presentation.UserTextBox userTextBox5;
        private LanvoNix.Presentation.UserTextBox userTextBox6;
        private LanvoNix.Presentation.UserTextBox userTextBox9;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail utbReset;
        private LanvoNix.Presentation.UserButtonTrail utbBackup;
        private LanvoNix.Presentation.UserButtonTrail utbRestore;
        private LanvoNix.Presentation.UserButton utbCheck;
    }
}
