namespace LanvoNix.View.A2300.Basic
{
    partial class ViewA2300DevMode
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
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usMode = new LanvoNix.Presentation.UserTextBox();
            this.ubMode10 = new LanvoNix.Presentation.UserButton();
            this.ubMode9 = new LanvoNix.Presentation.UserButton();
            this.ubMode4 = new LanvoNix.Presentation.UserButton();
            this.ubMode8 = new LanvoNix.Presentation.UserButton();
            this.ubMode3 = new LanvoNix.Presentation.UserButton();
            this.ubMode7 = new LanvoNix.Presentation.UserButton();
            this.ubMode2 = new LanvoNix.Presentation.UserButton();
            this.ubMode6 = new LanvoNix.Presentation.UserButton();
            this.ubMode1 = new LanvoNix.Presentation.UserButton();
            this.ubMode5 = new LanvoNix.Presentation.UserButton();
            this.ubMode0 = new LanvoNix.Presentation.UserButton();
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
            this.usRight.Size = new System.Drawing.Size(10, 262);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 262);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 286);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 20);
            this.pBottom.TabIndex = 19;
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
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Developer Mode Control";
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
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(78, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "IP Address";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 55);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(78, 23);
            this.userShape3.TabIndex = 6;
            this.userShape3.Text = "Dev. Mode";
            // 
            // usMode
            // 
            this.usMode.BackColor = System.Drawing.SystemColors.Window;
            this.usMode.DefaultText = "";
            this.usMode.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usMode.ForeColor = System.Drawing.SystemColors.GrayText;
            this.usMode.Location = new System.Drawing.Point(96, 55);
            this.usMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usMode.Name = "usMode";
            this.usMode.ReadOnly = true;
            this.usMode.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usMode.Size = new System.Drawing.Size(161, 23);
            this.usMode.TabIndex = 7;
            // 
            // ubMode10
            // 
            this.ubMode10.AllowNarrowSetWidth = true;
            this.ubMode10.BorderCorner = 4;
            this.ubMode10.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode10.Location = new System.Drawing.Point(13, 244);
            this.ubMode10.Name = "ubMode10";
            this.ubMode10.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode10.Size = new System.Drawing.Size(78, 34);
            this.ubMode10.TabIndex = 18;
            this.ubMode10.Text = "Buzzer";
            this.ubMode10.TextSub = "Dev#10";
            this.ubMode10.UseMnemonic = false;
            this.ubMode10.Click += new System.EventHandler(this.ubMode10_Click);
            // 
            // ubMode9
            // 
            this.ubMode9.AllowNarrowSetWidth = true;
            this.ubMode9.BorderCorner = 4;
            this.ubMode9.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode9.Location = new System.Drawing.Point(181, 205);
            this.ubMode9.Name = "ubMode9";
            this.ubMode9.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode9.Size = new System.Drawing.Size(78, 34);
            this.ubMode9.TabIndex = 17;
            this.ubMode9.Text = "Segment";
            this.ubMode9.TextSub = "Dev#9";
            this.ubMode9.UseMnemonic = false;
            this.ubMode9.Click += new System.EventHandler(this.ubMode9_Click);
            // 
            // ubMode4
            // 
            this.ubMode4.AllowNarrowSetWidth = true;
            this.ubMode4.BorderCorner = 4;
            this.ubMode4.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode4.Location = new System.Drawing.Point(13, 166);
            this.ubMode4.Name = "ubMode4";
            this.ubMode4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode4.Size = new System.Drawing.Size(78, 34);
            this.ubMode4.TabIndex = 12;
            this.ubMode4.Text = "Frequency";
            this.ubMode4.TextSub = "Dev#4";
            this.ubMode4.UseMnemonic = false;
            this.ubMode4.Click += new System.EventHandler(this.ubMode4_Click);
            // 
            // ubMode8
            // 
            this.ubMode8.AllowNarrowSetWidth = true;
            this.ubMode8.BorderCorner = 4;
            this.ubMode8.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode8.Location = new System.Drawing.Point(97, 205);
            this.ubMode8.Name = "ubMode8";
            this.ubMode8.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode8.Size = new System.Drawing.Size(78, 34);
            this.ubMode8.TabIndex = 16;
            this.ubMode8.Text = "FW Version";
            this.ubMode8.TextSub = "Dev#8";
            this.ubMode8.UseMnemonic = false;
            this.ubMode8.Click += new System.EventHandler(this.ubMode8_Click);
            // 
            // ubMode3
            // 
            this.ubMode3.AllowNarrowSetWidth = true;
            this.ubMode3.BorderCorner = 4;
            this.ubMode3.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode3.Location = new System.Drawing.Point(181, 127);
            this.ubMode3.Name = "ubMode3";
            this.ubMode3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode3.Size = new System.Drawing.Size(78, 34);
            this.ubMode3.TabIndex = 11;
            this.ubMode3.Text = "LCD On";
            this.ubMode3.TextSub = "Dev#3";
            this.ubMode3.UseMnemonic = false;
            this.ubMode3.Click += new System.EventHandler(this.ubMode3_Click);
            // 
            // ubMode7
            // 
            this.ubMode7.AllowNarrowSetWidth = true;
            this.ubMode7.BorderCorner = 4;
            this.ubMode7.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode7.Location = new System.Drawing.Point(13, 205);
            this.ubMode7.Name = "ubMode7";
            this.ubMode7.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode7.Size = new System.Drawing.Size(78, 34);
            this.ubMode7.TabIndex = 15;
            this.ubMode7.Text = "HW Version";
            this.ubMode7.TextSub = "Dev#7";
            this.ubMode7.UseMnemonic = false;
            this.ubMode7.Click += new System.EventHandler(this.ubMode7_Click);
            // 
            // ubMode2
            // 
            this.ubMode2.AllowNarrowSetWidth = true;
            this.ubMode2.BorderCorner = 4;
            this.ubMode2.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode2.Location = new System.Drawing.Point(97, 127);
            this.ubMode2.Name = "ubMode2";
            this.ubMode2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode2.Size = new System.Drawing.Size(78, 34);
            this.ubMode2.TabIndex = 10;
            this.ubMode2.Text = "Factory Reset";
            this.ubMode2.TextSub = "Dev#2";
            this.ubMode2.UseMnemonic = false;
            this.ubMode2.Click += new System.EventHandler(this.ubMode2_Click);
            // 
            // ubMode6
            // 
            this.ubMode6.AllowNarrowSetWidth = true;
            this.ubMode6.BorderCorner = 4;
            this.ubMode6.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode6.Location = new System.Drawing.Point(181, 166);
            this.ubMode6.Name = "ubMode6";
            this.ubMode6.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode6.Size = new System.Drawing.Size(78, 34);
            this.ubMode6.TabIndex = 14;
            this.ubMode6.Text = "Comm. Error";
            this.ubMode6.TextSub = "Dev#6";
            this.ubMode6.UseMnemonic = false;
            this.ubMode6.Click += new System.EventHandler(this.ubMode6_Click);
            // 
            // ubMode1
            // 
            this.ubMode1.AllowNarrowSetWidth = true;
            this.ubMode1.BorderCorner = 4;
            this.ubMode1.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode1.Location = new System.Drawing.Point(13, 127);
            this.ubMode1.Name = "ubMode1";
            this.ubMode1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode1.Size = new System.Drawing.Size(78, 34);
            this.ubMode1.TabIndex = 9;
            this.ubMode1.Text = "ㅡ";
            this.ubMode1.TextSub = "Dev#1";
            this.ubMode1.UseMnemonic = false;
            this.ubMode1.Click += new System.EventHandler(this.ubMode1_Click);
            // 
            // ubMode5
            // 
            this.ubMode5.AllowNarrowSetWidth = true;
            this.ubMode5.BorderCorner = 4;
            this.ubMode5.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode5.Location = new System.Drawing.Point(97, 166);
            this.ubMode5.Name = "ubMode5";
            this.ubMode5.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ubMode5.Size = new System.Drawing.Size(78, 34);
            this.ubMode5.TabIndex = 13;
            this.ubMode5.Text = "ZCT-Type";
            this.ubMode5.TextSub = "Dev#5";
            this.ubMode5.UseMnemonic = false;
            this.ubMode5.Click += new System.EventHandler(this.ubMode5_Click);
            // 
            // ubMode0
            // 
            this.ubMode0.AllowNarrowSetWidth = true;
            this.ubMode0.BorderCorner = 4;
            this.ubMode0.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubMode0.Location = new System.Drawing.Point(13, 88);
            this.ubMode0.Name = "ubMode0";
            this.ubMode0.Size = new System.Drawing.Size(78, 34);
            this.ubMode0.TabIndex = 8;
            this.ubMode0.Text = "Mode OFF";
            this.ubMode0.TextSub = "Dev#0";
            this.ubMode0.UseMnemonic = false;
            this.ubMode0.Click += new System.EventHandler(this.ubMode0_Click);
            // 
            // ViewA2300DevMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usMode);
            this.Controls.Add(this.ubMode10);
            this.Controls.Add(this.ubMode9);
            this.Controls.Add(this.ubMode4);
            this.Controls.Add(this.ubMode8);
            this.Controls.Add(this.ubMode3);
            this.Controls.Add(this.ubMode7);
            this.Controls.Add(this.ubMode2);
            this.Controls.Add(this.ubMode6);
            this.Controls.Add(this.ubMode1);
            this.Controls.Add(this.ubMode5);
            this.Controls.Add(this.ubMode0);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DevMode";
            this.Size = new System.Drawing.Size(270, 306);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private LanvoNix.Presentation.UserButton ubMode0;
        private LanvoNix.Presentation.UserButton ubMode1;
        private LanvoNix.Presentation.UserButton ubMode2;
        private LanvoNix.Presentation.UserButton ubMode3;
        private LanvoNix.Presentation.UserButton ubMode4;
        private LanvoNix.Presentation.UserButton ubMode5;
        private LanvoNix.Presentation.UserButton ubMode6;
        private LanvoNix.Presentation.UserButton ubMode7;
        private LanvoNix.Presentation.UserButton ubMode8;
        private LanvoNix.Presentation.UserButton ubMode9;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserTextBox usMode;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserLabelUnderline userShape1;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButton ubMode10;
    }
}
