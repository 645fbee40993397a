namespace LanvoNix.View.A2700.Common.Measure
{
    partial class SupercapSubviewUnitPC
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleSupercapPC = new LanvoNix.Presentation.UserGroupLabel();
            this.userShapeSplit17 = new LanvoNix.Presentation.UserLabel();
            this.usOperTimeInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.usOperTimeLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.userShapeSplit19 = new LanvoNix.Presentation.UserLabel();
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.usValueInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usValueLateP);
            this.panel1.Controls.Add(this.usValueInitP);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShapeSplit19);
            this.panel1.Controls.Add(this.usOperTimeLateP);
            this.panel1.Controls.Add(this.usOperTimeInitP);
            this.panel1.Controls.Add(this.userShapeSplit17);
            this.panel1.Controls.Add(this.usTitleSupercapPC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(313, 129);
            this.panel1.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(294, 5);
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
            this.usTop.Size = new System.Drawing.Size(313, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // usTitleSupercapPC
            // 
            this.usTitleSupercapPC.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapPC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSupercapPC.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapPC.Location = new System.Drawing.Point(10, 5);
            this.usTitleSupercapPC.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSupercapPC.Name = "usTitleSupercapPC";
            this.usTitleSupercapPC.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSupercapPC.Size = new System.Drawing.Size(293, 114);
            this.usTitleSupercapPC.TabIndex = 0;
            this.usTitleSupercapPC.Text = "A2750PC Super Capacitor";
            // 
            // userShapeSplit17
            // 
            this.userShapeSplit17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit17.AllowNarrowSetWidth = true;
            this.userShapeSplit17.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit17.Location = new System.Drawing.Point(19, 82);
            this.userShapeSplit17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit17.MaximumRatio = 0.95F;
            this.userShapeSplit17.Name = "userShapeSplit17";
            this.userShapeSplit17.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userShapeSplit17.Size = new System.Drawing.Size(109, 28);
            this.userShapeSplit17.TabIndex = 6;
            this.userShapeSplit17.Text = "Operation Time [sec]";
            // 
            // usOperTimeInitP
            // 
            this.usOperTimeInitP.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitP.BorderCorner = 0;
            this.usOperTimeInitP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeInitP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeInitP.Location = new System.Drawing.Point(130, 82);
            this.usOperTimeInitP.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeInitP.Name = "usOperTimeInitP";
            this.usOperTimeInitP.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeInitP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeInitP.PortionArea = 0.5F;
            this.usOperTimeInitP.PortionDistance = 0F;
            this.usOperTimeInitP.Size = new System.Drawing.Size(80, 28);
            this.usOperTimeInitP.TabIndex = 7;
            // 
            // usOperTimeLateP
            // 
            this.usOperTimeLateP.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateP.BorderCorner = 0;
            this.usOperTimeLateP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeLateP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeLateP.Location = new System.Drawing.Point(214, 82);
            this.usOperTimeLateP.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeLateP.Name = "usOperTimeLateP";
            this.usOperTimeLateP.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeLateP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeLateP.PortionArea = 0.5F;
            this.usOperTimeLateP.PortionDistance = 0F;
            this.usOperTimeLateP.Size = new System.Drawing.Size(80, 28);
            this.usOperTimeLateP.TabIndex = 8;
            // 
            // userShapeSplit19
            // 
            this.userShapeSplit19.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit19.AllowNarrowSetWidth = true;
            this.userShapeSplit19.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit19.IsSplit = true;
            this.userShapeSplit19.Location = new System.Drawing.Point(19, 50);
            this.userShapeSplit19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit19.MaximumRatio = 0.95F;
            this.userShapeSplit19.Name = "userShapeSplit19";
            this.userShapeSplit19.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userShapeSplit19.Size = new System.Drawing.Size(109, 28);
            this.userShapeSplit19.TabIndex = 3;
            this.userShapeSplit19.Text = "Capacitance [F] (40%~80%)    ";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape16.Location = new System.Drawing.Point(214, 38);
            this.userShape16.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape16.Size = new System.Drawing.Size(80, 11);
            this.userShape16.TabIndex = 2;
            this.userShape16.Text = "Lastest";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape18.Location = new System.Drawing.Point(130, 38);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape18.Size = new System.Drawing.Size(80, 11);
            this.userShape18.TabIndex = 1;
            this.userShape18.Text = "Initial";
            // 
            // usValueInitP
            // 
            this.usValueInitP.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueInitP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueInitP.BorderCorner = 0;
            this.usValueInitP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueInitP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueInitP.Location = new System.Drawing.Point(130, 50);
            this.usValueInitP.Margin = new System.Windows.Forms.Padding(1);
            this.usValueInitP.Name = "usValueInitP";
            this.usValueInitP.Offset = new System.Drawing.Point(0, 1);
            this.usValueInitP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueInitP.PortionArea = 0.5F;
            this.usValueInitP.PortionDistance = 0F;
            this.usValueInitP.Size = new System.Drawing.Size(80, 28);
            this.usValueInitP.TabIndex = 4;
            // 
            // usValueLateP
            // 
            this.usValueLateP.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueLateP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueLateP.BorderCorner = 0;
            this.usValueLateP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueLateP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueLateP.Location = new System.Drawing.Point(214, 50);
            this.usValueLateP.Margin = new System.Windows.Forms.Padding(1);
            this.usValueLateP.Name = "usValueLateP";
            this.usValueLateP.Offset = new System.Drawing.Point(0, 1);
            this.usValueLateP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueLateP.PortionArea = 0.5F;
            this.usValueLateP.PortionDistance = 0F;
            this.usValueLateP.Size = new System.Drawing.Size(80, 28);
            this.usValueLateP.TabIndex = 5;
            // 
            // SupercapSubviewUnitPC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewUnitPC";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(315, 156);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserShapeMulti usValueLateP;
        private LanvoNix.Presentation.UserShapeMulti usValueInitP;
        private LanvoNix.Presentation.UserLabel userShape18;
        private LanvoNix.Presentation.UserLabel userShape16;
        private LanvoNix.Presentation.UserLabel userShapeSplit19;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeLateP;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeInitP;
        private LanvoNix.Presentation.UserLabel userShapeSplit17;
        private LanvoNix.Presentation.UserGroupLabel usTitleSupercapPC;
    }
}
