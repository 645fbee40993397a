namespace LanvoNix.View.A2500.Measure
{
    partial class MeasMcuDcSubview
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVLLHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterV = new LanvoNix.Presentation.UserButtonSide();
            this.usbVAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pMain.SuspendLayout();
            this.usTitleVoltage.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVoltage);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 136);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Controls.Add(this.ulVLLHeader1);
            this.usTitleVoltage.Controls.Add(this.ulVDC);
            this.usTitleVoltage.Controls.Add(this.ulVRms);
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 30);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(416, 96);
            this.usTitleVoltage.TabIndex = 3;
            this.usTitleVoltage.Title = "Voltage DC";
            // 
            // ulVLLHeader1
            // 
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLLHeader1.BackColor2 = System.Drawing.Color.Red;
            this.ulVLLHeader1.BackColor3 = System.Drawing.Color.FromArgb(0, 104, 183);
            this.ulVLLHeader1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLLHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader1.ColCount = 4;
            this.ulVLLHeader1.ColHeaderWidth = 123;
            this.ulVLLHeader1.Enabled = false;
            this.ulVLLHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor2 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor3 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLLHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVLLHeader1.Name = "ulVLLHeader1";
            this.ulVLLHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.Size = new System.Drawing.Size(398, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "L1";
            this.ulVLLHeader1.Text2 = "L2";
            this.ulVLLHeader1.Text3 = "L3";
            this.ulVLLHeader1.Text4 = "Average";
            this.ulVLLHeader1.Text5 = "";
            // 
            // ulVDC
            // 
            this.ulVDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC.AllowNarrowSetWidth = true;
            this.ulVDC.BackColor = System.Drawing.Color.White;
            this.ulVDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor4 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVDC.ColCount = 4;
            this.ulVDC.ColHeaderWidth = 123;
            this.ulVDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC.Location = new System.Drawing.Point(9, 44);
            this.ulVDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC.MaxRatio = 0.9F;
            this.ulVDC.Name = "ulVDC";
            this.ulVDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC.Size = new System.Drawing.Size(398, 23);
            this.ulVDC.TabIndex = 1;
            this.ulVDC.Text = "Voltage DC [V]";
            this.ulVDC.Text1 = "";
            this.ulVDC.Text2 = "";
            this.ulVDC.Text3 = "";
            this.ulVDC.Text4 = "";
            this.ulVDC.Text5 = null;
            // 
            // ulVRms
            // 
            this.ulVRms.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms.AllowNarrowSetWidth = true;
            this.ulVRms.BackColor = System.Drawing.Color.White;
            this.ulVRms.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor4 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVRms.ColCount = 4;
            this.ulVRms.ColHeaderWidth = 123;
            this.ulVRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms.Location = new System.Drawing.Point(9, 67);
            this.ulVRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms.MaxRatio = 0.9F;
            this.ulVRms.Name = "ulVRms";
            this.ulVRms.Size = new System.Drawing.Size(398, 20);
            this.ulVRms.TabIndex = 2;
            this.ulVRms.Text = "Voltage RMS [V]";
            this.ulVRms.Text1 = "";
            this.ulVRms.Text2 = "";
            this.ulVRms.Text3 = "";
            this.ulVRms.Text4 = "";
            this.ulVRms.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usAlterV);
            this.pSummary.Controls.Add(this.usbVAverage);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterV
            // 
            this.usAlterV.AllowNarrowSetWidth = true;
            this.usAlterV.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterV.BorderCorner = 0;
            this.usAlterV.BorderWidth = 0;
            this.usAlterV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterV.ForeColor = System.Drawing.Color.White;
            this.usAlterV.Location = new System.Drawing.Point(395, 0);
            this.usAlterV.Name = "usAlterV";
            this.usAlterV.Offset = new System.Drawing.Point(1, 1);
            this.usAlterV.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterV.Size = new System.Drawing.Size(31, 16);
            this.usAlterV.TabIndex = 4;
            this.usAlterV.TabStop = false;
            this.usAlterV.Text = "DC";
            this.usAlterV.UseGraphicPath = true;
            this.usAlterV.Click += new System.EventHandler(this.UsAlterV_Click);
            // 
            // usbVAverage
            // 
            this.usbVAverage.Alignment = System.Drawing.StringAlignment.Far;
            this.usbVAverage.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbVAverage.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbVAverage.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbVAverage.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbVAverage.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbVAverage.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbVAverage.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbVAverage.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbVAverage.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbVAverage.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVAverage.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAverage.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAverage.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVAverage.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVAverage.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVAverage.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVAverage.Location = new System.Drawing.Point(311, 16);
            this.usbVAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Name = "usbVAverage";
            this.usbVAverage.Size = new System.Drawing.Size(115, 24);
            this.usbVAverage.TabIndex = 5;
            this.usbVAverage.TabStop = false;
            this.usbVAverage.Text = "0.000";
            this.usbVAverage.Text1st = null;
            this.usbVAverage.Text2nd = "Average";
            this.usbVAverage.Text3rd = "V";
            this.usbVAverage.UseGraphicPath = true;
            this.usbVAverage.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(311, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(115, 16);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "Voltage";
            this.userShape3.UseGraphicPath = true;
            // 
            // MeasMcuDcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuDcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 178);
            this.pMain.ResumeLayout(false);
            this.usTitleVoltage.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleVoltage;
        private LanvoNix.Presentation.UserLabelQuintuple ulVDC;
        private LanvoNix.Presentation.UserLabelQuintuple ulVLLHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulVRms;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserButtonSide usAlterV;
        private LanvoNix.Presentation.UserBoardAlter usbVAverage;
        private LanvoNix.Presentation.UserShape userShape3;
    }
}
