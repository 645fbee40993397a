namespace LanvoNix.View.A2300.Recorder
{
    partial class ViewA2300HarmonicRecorder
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
            this.components = new System.ComponentModel.Container();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usStartTime = new LanvoNix.Presentation.UserShape();
            this.usRecordPath = new LanvoNix.Presentation.UserShape();
            this.btnRecordStop = new LanvoNix.Presentation.UserButtonSide();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.btnRecord = new LanvoNix.Presentation.UserButtonSide();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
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
            this.ubClose.TabIndex = 24;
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
            this.usRight.Size = new System.Drawing.Size(10, 104);
            this.usRight.TabIndex = 26;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 104);
            this.usLeft.TabIndex = 25;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 23;
            this.usTop.Text = "Harmonics Recorder";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.userShape4.Location = new System.Drawing.Point(13, 76);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(77, 18);
            this.userShape4.TabIndex = 22;
            this.userShape4.Text = "Elapsed";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.userShape1.Location = new System.Drawing.Point(13, 55);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(77, 18);
            this.userShape1.TabIndex = 22;
            this.userShape1.Text = "File Name";
            // 
            // usStartTime
            // 
            this.usStartTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartTime.AllowNarrowSetWidth = true;
            this.usStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usStartTime.CustomObject = null;
            this.usStartTime.DefaultText = "";
            this.usStartTime.Enabled = false;
            this.usStartTime.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.usStartTime.Location = new System.Drawing.Point(96, 76);
            this.usStartTime.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.usStartTime.Name = "usStartTime";
            this.usStartTime.Offset = new System.Drawing.Point(1, 0);
            this.usStartTime.Padding = new System.Windows.Forms.Padding(2);
            this.usStartTime.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStartTime.Size = new System.Drawing.Size(161, 18);
            this.usStartTime.TabIndex = 21;
            this.usStartTime.Text = "00:00:00";
            // 
            // usRecordPath
            // 
            this.usRecordPath.Alignment = System.Drawing.StringAlignment.Near;
            this.usRecordPath.AllowNarrowSetWidth = true;
            this.usRecordPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usRecordPath.CustomObject = null;
            this.usRecordPath.DefaultText = "";
            this.usRecordPath.Enabled = false;
            this.usRecordPath.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.usRecordPath.Location = new System.Drawing.Point(96, 55);
            this.usRecordPath.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.usRecordPath.Name = "usRecordPath";
            this.usRecordPath.Offset = new System.Drawing.Point(1, 0);
            this.usRecordPath.Padding = new System.Windows.Forms.Padding(2);
            this.usRecordPath.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usRecordPath.Size = new System.Drawing.Size(161, 18);
            this.usRecordPath.TabIndex = 21;
            this.usRecordPath.Text = "filename.csv";
            // 
            // btnRecordStop
            // 
            this.btnRecordStop.AllowNarrowSetWidth = true;
            this.btnRecordStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecordStop.BackColor = System.Drawing.Color.FromArgb(230, 185, 184);
            this.btnRecordStop.BorderCorner = 0;
            this.btnRecordStop.BorderWidth = 0;
            this.btnRecordStop.Enabled = false;
            this.btnRecordStop.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.btnRecordStop.Location = new System.Drawing.Point(199, 98);
            this.btnRecordStop.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.btnRecordStop.Name = "btnRecordStop";
            this.btnRecordStop.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnRecordStop.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.btnRecordStop.Size = new System.Drawing.Size(58, 20);
            this.btnRecordStop.TabIndex = 2;
            this.btnRecordStop.TabStop = false;
            this.btnRecordStop.Text = "Stop";
            this.btnRecordStop.Click += new System.EventHandler(this.btnRecordStop_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(96, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(96, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // btnRecord
            // 
            this.btnRecord.AllowNarrowSetWidth = true;
            this.btnRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecord.BackColor = System.Drawing.Color.FromArgb(230, 185, 184);
            this.btnRecord.BorderCorner = 0;
            this.btnRecord.BorderWidth = 0;
            this.btnRecord.ForeColor = System.Drawing.Color.FromArgb(140, 56, 54);
            this.btnRecord.Location = new System.Drawing.Point(110, 98);
            this.btnRecord.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnRecord.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.btnRecord.Size = new System.Drawing.Size(86, 20);
            this.btnRecord.TabIndex = 2;
            this.btnRecord.TabStop = false;
            this.btnRecord.Text = "Record 3P";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(77, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 128);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 20);
            this.pBottom.TabIndex = 27;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 4);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 0;
            // 
            // ViewA2300HarmonicRecorder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usStartTime);
            this.Controls.Add(this.usRecordPath);
            this.Controls.Add(this.btnRecordStop);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.btnRecord);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300HarmonicRecorder";
            this.Size = new System.Drawing.Size(270, 148);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserShape usRecordPath;
        private LanvoNix.Presentation.UserButtonSide btnRecordStop;
        private LanvoNix.Presentation.UserButtonSide btnRecord;
        private System.Windows.Forms.SaveFileDialog sfd;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape usStartTime;
        private LanvoNix.Presentation.UserShape userShape4;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
    }
}
