using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasTempSubview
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleTsen = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderTsen = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTsen6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleTemp = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTempOutside = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulNumberOfTsen = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleDIO = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDIState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDIOnHold = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDIOffHold = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDINumberOfPulse = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDOState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDONumberOfPulse = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usbTempOutside = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleTsen.SuspendLayout();
            this.usTitleTemp.SuspendLayout();
            this.usTitleDIO.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleTsen);
            this.pMain.Controls.Add(this.usTitleTemp);
            this.pMain.Controls.Add(this.usTitleDIO);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 228);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "TEMP";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleTsen
            // 
            this.usTitleTsen.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTsen.Controls.Add(this.ulHeaderTsen);
            this.usTitleTsen.Controls.Add(this.ulTsen1);
            this.usTitleTsen.Controls.Add(this.ulTsen2);
            this.usTitleTsen.Controls.Add(this.ulTsen3);
            this.usTitleTsen.Controls.Add(this.ulTsen4);
            this.usTitleTsen.Controls.Add(this.ulTsen5);
            this.usTitleTsen.Controls.Add(this.ulTsen6);
            this.usTitleTsen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTsen.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTsen.Location = new System.Drawing.Point(10, 30);
            this.usTitleTsen.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTsen.Name = "usTitleTsen";
            this.usTitleTsen.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTsen.Size = new System.Drawing.Size(416, 188);
            this.usTitleTsen.TabIndex = 3;
            this.usTitleTsen.Title = "Temperature Sensor";
            // 
            // ulHeaderTsen
            // 
            this.ulHeaderTsen.AllowNarrowSetWidth = true;
            this.ulHeaderTsen.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderTsen.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderTsen.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderTsen.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderTsen.ColCount = 3;
            this.ulHeaderTsen.ColHeaderWidth = 160;
            this.ulHeaderTsen.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderTsen.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderTsen.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderTsen.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderTsen.Name = "ulHeaderTsen";
            this.ulHeaderTsen.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderTsen.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderTsen.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderTsen.TabIndex = 0;
            this.ulHeaderTsen.Text1 = "Validity";
            this.ulHeaderTsen.Text2 = "Inside";
            this.ulHeaderTsen.Text3 = "Difference";
            this.ulHeaderTsen.Text4 = "";
            this.ulHeaderTsen.Text5 = "";
            // 
            // ulTsen1
            // 
            this.ulTsen1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen1.AllowNarrowSetWidth = true;
            this.ulTsen1.BackColor = System.Drawing.Color.White;
            this.ulTsen1.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen1.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen1.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen1.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen1.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen1.ColCount = 3;
            this.ulTsen1.ColHeaderWidth = 160;
            this.ulTsen1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen1.Location = new System.Drawing.Point(9, 44);
            this.ulTsen1.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen1.MaxRatio = 0.9F;
            this.ulTsen1.Name = "ulTsen1";
            this.ulTsen1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen1.Size = new System.Drawing.Size(399, 23);
            this.ulTsen1.TabIndex = 1;
            this.ulTsen1.Text = "Sensor 1";
            this.ulTsen1.Text1 = "";
            this.ulTsen1.Text2 = "";
            this.ulTsen1.Text3 = "";
            this.ulTsen1.Text4 = "";
            this.ulTsen1.Text5 = null;
            // 
            // ulTsen2
            // 
            this.ulTsen2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen2.AllowNarrowSetWidth = true;
            this.ulTsen2.BackColor = System.Drawing.Color.White;
            this.ulTsen2.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen2.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen2.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen2.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen2.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen2.ColCount = 3;
            this.ulTsen2.ColHeaderWidth = 160;
            this.ulTsen2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen2.Location = new System.Drawing.Point(9, 67);
            this.ulTsen2.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen2.MaxRatio = 0.9F;
            this.ulTsen2.Name = "ulTsen2";
            this.ulTsen2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen2.Size = new System.Drawing.Size(399, 23);
            this.ulTsen2.TabIndex = 2;
            this.ulTsen2.Text = "Sensor 2";
            this.ulTsen2.Text1 = "";
            this.ulTsen2.Text2 = "";
            this.ulTsen2.Text3 = "";
            this.ulTsen2.Text4 = "";
            this.ulTsen2.Text5 = null;
            // 
            // ulTsen3
            // 
            this.ulTsen3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen3.AllowNarrowSetWidth = true;
            this.ulTsen3.BackColor = System.Drawing.Color.White;
            this.ulTsen3.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen3.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen3.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen3.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen3.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen3.ColCount = 3;
            this.ulTsen3.ColHeaderWidth = 160;
            this.ulTsen3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen3.Location = new System.Drawing.Point(9, 90);
            this.ulTsen3.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen3.MaxRatio = 0.9F;
            this.ulTsen3.Name = "ulTsen3";
            this.ulTsen3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen3.Size = new System.Drawing.Size(399, 23);
            this.ulTsen3.TabIndex = 3;
            this.ulTsen3.Text = "Sensor 3";
            this.ulTsen3.Text1 = "";
            this.ulTsen3.Text2 = "";
            this.ulTsen3.Text3 = "";
            this.ulTsen3.Text4 = "";
            this.ulTsen3.Text5 = null;
            // 
            // ulTsen4
            // 
            this.ulTsen4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen4.AllowNarrowSetWidth = true;
            this.ulTsen4.BackColor = System.Drawing.Color.White;
            this.ulTsen4.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen4.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen4.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen4.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen4.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen4.ColCount = 3;
            this.ulTsen4.ColHeaderWidth = 160;
            this.ulTsen4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen4.Location = new System.Drawing.Point(9, 113);
            this.ulTsen4.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen4.MaxRatio = 0.9F;
            this.ulTsen4.Name = "ulTsen4";
            this.ulTsen4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen4.Size = new System.Drawing.Size(399, 23);
            this.ulTsen4.TabIndex = 4;
            this.ulTsen4.Text = "Sensor 4";
            this.ulTsen4.Text1 = "";
            this.ulTsen4.Text2 = "";
            this.ulTsen4.Text3 = "";
            this.ulTsen4.Text4 = "";
            this.ulTsen4.Text5 = null;
            // 
            // ulTsen5
            // 
            this.ulTsen5.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen5.AllowNarrowSetWidth = true;
            this.ulTsen5.BackColor = System.Drawing.Color.White;
            this.ulTsen5.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen5.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen5.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen5.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen5.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen5.ColCount = 3;
            this.ulTsen5.ColHeaderWidth = 160;
            this.ulTsen5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen5.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen5.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen5.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen5.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen5.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen5.Location = new System.Drawing.Point(9, 136);
            this.ulTsen5.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen5.MaxRatio = 0.9F;
            this.ulTsen5.Name = "ulTsen5";
            this.ulTsen5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen5.Size = new System.Drawing.Size(399, 23);
            this.ulTsen5.TabIndex = 5;
            this.ulTsen5.Text = "Sensor 5";
            this.ulTsen5.Text1 = "";
            this.ulTsen5.Text2 = "";
            this.ulTsen5.Text3 = "";
            this.ulTsen5.Text4 = "";
            this.ulTsen5.Text5 = null;
            // 
            // ulTsen6
            // 
            this.ulTsen6.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTsen6.AllowNarrowSetWidth = true;
            this.ulTsen6.BackColor = System.Drawing.Color.White;
            this.ulTsen6.BackColor1 = System.Drawing.Color.Empty;
            this.ulTsen6.BackColor2 = System.Drawing.Color.Empty;
            this.ulTsen6.BackColor3 = System.Drawing.Color.Empty;
            this.ulTsen6.BackColor4 = System.Drawing.Color.Empty;
            this.ulTsen6.BackColor5 = System.Drawing.Color.Empty;
            this.ulTsen6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTsen6.ColCount = 3;
            this.ulTsen6.ColHeaderWidth = 160;
            this.ulTsen6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTsen6.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTsen6.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTsen6.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTsen6.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTsen6.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTsen6.Location = new System.Drawing.Point(9, 159);
            this.ulTsen6.Margin = new System.Windows.Forms.Padding(0);
            this.ulTsen6.MaxRatio = 0.9F;
            this.ulTsen6.Name = "ulTsen6";
            this.ulTsen6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTsen6.Size = new System.Drawing.Size(399, 23);
            this.ulTsen6.TabIndex = 6;
            this.ulTsen6.Text = "Sensor 6";
            this.ulTsen6.Text1 = "";
            this.ulTsen6.Text2 = "";
            this.ulTsen6.Text3 = "";
            this.ulTsen6.Text4 = "";
            this.ulTsen6.Text5 = null;
            // 
            // usTitleTemp
            // 
            this.usTitleTemp.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp.Controls.Add(this.ulTempOutside);
            this.usTitleTemp.Controls.Add(this.ulNumberOfTsen);
            this.usTitleTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTemp.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp.Location = new System.Drawing.Point(436, 30);
            this.usTitleTemp.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTemp.Name = "usTitleTemp";
            this.usTitleTemp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTemp.Size = new System.Drawing.Size(203, 88);
            this.usTitleTemp.TabIndex = 4;
            this.usTitleTemp.Title = "Outside";
            // 
            // ulTempOutside
            // 
            this.ulTempOutside.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempOutside.AllowNarrowSetWidth = true;
            this.ulTempOutside.BackColor = System.Drawing.Color.White;
            this.ulTempOutside.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempOutside.BackColor2 = System.Drawing.Color.Empty;
            this.ulTempOutside.BackColor3 = System.Drawing.Color.Empty;
            this.ulTempOutside.BackColor4 = System.Drawing.Color.Empty;
            this.ulTempOutside.BackColor5 = System.Drawing.Color.Empty;
            this.ulTempOutside.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTempOutside.ColCount = 1;
            this.ulTempOutside.ColHeaderWidth = 118;
            this.ulTempOutside.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTempOutside.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempOutside.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempOutside.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempOutside.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempOutside.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempOutside.Location = new System.Drawing.Point(9, 33);
            this.ulTempOutside.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulTempOutside.MaxRatio = 0.9F;
            this.ulTempOutside.Name = "ulTempOutside";
            this.ulTempOutside.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTempOutside.Size = new System.Drawing.Size(186, 23);
            this.ulTempOutside.TabIndex = 1;
            this.ulTempOutside.Text = "Temperature [?]";
            this.ulTempOutside.Text1 = "";
            this.ulTempOutside.Text2 = "";
            this.ulTempOutside.Text3 = "";
            this.ulTempOutside.Text4 = "";
            this.ulTempOutside.Text5 = null;
            // 
            // ulNumberOfTsen
            // 
            this.ulNumberOfTsen.Alignment = System.Drawing.StringAlignment.Far;
            this.ulNumberOfTsen.AllowNarrowSetWidth = true;
            this.ulNumberOfTsen.BackColor = System.Drawing.Color.White;
            this.ulNumberOfTsen.BackColor1 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.BackColor2 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.BackColor3 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.BackColor4 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.BackColor5 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulNumberOfTsen.ColCount = 1;
            this.ulNumberOfTsen.ColHeaderWidth = 118;
            this.ulNumberOfTsen.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulNumberOfTsen.ForeColor1 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.ForeColor2 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.ForeColor3 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.ForeColor4 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.ForeColor5 = System.Drawing.Color.Empty;
            this.ulNumberOfTsen.Location = new System.Drawing.Point(9, 56);
            this.ulNumberOfTsen.Margin = new System.Windows.Forms.Padding(0);
            this.ulNumberOfTsen.MaxRatio = 0.9F;
            this.ulNumberOfTsen.Name = "ulNumberOfTsen";
            this.ulNumberOfTsen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulNumberOfTsen.Size = new System.Drawing.Size(186, 23);
            this.ulNumberOfTsen.TabIndex = 2;
            this.ulNumberOfTsen.Text = "Sensors";
            this.ulNumberOfTsen.Text1 = "";
            this.ulNumberOfTsen.Text2 = "";
            this.ulNumberOfTsen.Text3 = "";
            this.ulNumberOfTsen.Text4 = "";
            this.ulNumberOfTsen.Text5 = null;
            // 
            // usTitleDIO
            // 
            this.usTitleDIO.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDIO.Controls.Add(this.ulDIState);
            this.usTitleDIO.Controls.Add(this.ulDIOnHold);
            this.usTitleDIO.Controls.Add(this.ulDIOffHold);
            this.usTitleDIO.Controls.Add(this.ulDINumberOfPulse);
            this.usTitleDIO.Controls.Add(this.ulDOState);
            this.usTitleDIO.Controls.Add(this.ulDONumberOfPulse);
            this.usTitleDIO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDIO.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDIO.Location = new System.Drawing.Point(649, 30);
            this.usTitleDIO.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDIO.Name = "usTitleDIO";
            this.usTitleDIO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDIO.Size = new System.Drawing.Size(203, 180);
            this.usTitleDIO.TabIndex = 5;
            this.usTitleDIO.Title = "Digital I/O";
            // 
            // ulDIState
            // 
            this.ulDIState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDIState.AllowNarrowSetWidth = true;
            this.ulDIState.BackColor = System.Drawing.Color.White;
            this.ulDIState.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIState.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIState.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIState.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIState.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIState.ColCount = 1;
            this.ulDIState.ColHeaderWidth = 118;
            this.ulDIState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIState.Location = new System.Drawing.Point(9, 33);
            this.ulDIState.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulDIState.MaxRatio = 0.9F;
            this.ulDIState.Name = "ulDIState";
            this.ulDIState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDIState.Size = new System.Drawing.Size(186, 23);
            this.ulDIState.TabIndex = 1;
            this.ulDIState.Text = "DI State";
            this.ulDIState.Text1 = "";
            this.ulDIState.Text2 = "";
            this.ulDIState.Text3 = "";
            this.ulDIState.Text4 = "";
            this.ulDIState.Text5 = null;
            // 
            // ulDIOnHold
            // 
            this.ulDIOnHold.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDIOnHold.AllowNarrowSetWidth = true;
            this.ulDIOnHold.BackColor = System.Drawing.Color.White;
            this.ulDIOnHold.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIOnHold.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIOnHold.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIOnHold.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIOnHold.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIOnHold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIOnHold.ColCount = 1;
            this.ulDIOnHold.ColHeaderWidth = 118;
            this.ulDIOnHold.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIOnHold.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIOnHold.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIOnHold.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIOnHold.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIOnHold.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIOnHold.Location = new System.Drawing.Point(9, 56);
            this.ulDIOnHold.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIOnHold.MaxRatio = 0.9F;
            this.ulDIOnHold.Name = "ulDIOnHold";
            this.ulDIOnHold.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDIOnHold.Size = new System.Drawing.Size(186, 23);
            this.ulDIOnHold.TabIndex = 2;
            this.ulDIOnHold.Text = "DI On Hold";
            this.ulDIOnHold.Text1 = "";
            this.ulDIOnHold.Text2 = "";
            this.ulDIOnHold.Text3 = "";
            this.ulDIOnHold.Text4 = "";
            this.ulDIOnHold.Text5 = null;
            // 
            // ulDIOffHold
            // 
            this.ulDIOffHold.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDIOffHold.AllowNarrowSetWidth = true;
            this.ulDIOffHold.BackColor = System.Drawing.Color.White;
            this.ulDIOffHold.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIOffHold.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIOffHold.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIOffHold.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIOffHold.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIOffHold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIOffHold.ColCount = 1;
            this.ulDIOffHold.ColHeaderWidth = 118;
            this.ulDIOffHold.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIOffHold.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIOffHold.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIOffHold.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIOffHold.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIOffHold.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIOffHold.Location = new System.Drawing.Point(9, 79);
            this.ulDIOffHold.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIOffHold.MaxRatio = 0.9F;
            this.ulDIOffHold.Name = "ulDIOffHold";
            this.ulDIOffHold.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDIOffHold.Size = new System.Drawing.Size(186, 23);
            this.ulDIOffHold.TabIndex = 3;
            this.ulDIOffHold.Text = "DI Off Hold";
            this.ulDIOffHold.Text1 = "";
            this.ulDIOffHold.Text2 = "";
            this.ulDIOffHold.Text3 = "";
            this.ulDIOffHold.Text4 = "";
            this.ulDIOffHold.Text5 = null;
            // 
            // ulDINumberOfPulse
            // 
            this.ulDINumberOfPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDINumberOfPulse.AllowNarrowSetWidth = true;
            this.ulDINumberOfPulse.BackColor = System.Drawing.Color.White;
            this.ulDINumberOfPulse.BackColor1 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.BackColor2 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.BackColor3 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.BackColor4 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.BackColor5 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDINumberOfPulse.ColCount = 1;
            this.ulDINumberOfPulse.ColHeaderWidth = 118;
            this.ulDINumberOfPulse.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDINumberOfPulse.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDINumberOfPulse.Location = new System.Drawing.Point(9, 102);
            this.ulDINumberOfPulse.Margin = new System.Windows.Forms.Padding(0);
            this.ulDINumberOfPulse.MaxRatio = 0.9F;
            this.ulDINumberOfPulse.Name = "ulDINumberOfPulse";
            this.ulDINumberOfPulse.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDINumberOfPulse.Size = new System.Drawing.Size(186, 23);
            this.ulDINumberOfPulse.TabIndex = 4;
            this.ulDINumberOfPulse.Text = "DI Pulses";
            this.ulDINumberOfPulse.Text1 = "";
            this.ulDINumberOfPulse.Text2 = "";
            this.ulDINumberOfPulse.Text3 = "";
            this.ulDINumberOfPulse.Text4 = "";
            this.ulDINumberOfPulse.Text5 = null;
            // 
            // ulDOState
            // 
            this.ulDOState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDOState.AllowNarrowSetWidth = true;
            this.ulDOState.BackColor = System.Drawing.Color.White;
            this.ulDOState.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOState.BackColor2 = System.Drawing.Color.Empty;
            this.ulDOState.BackColor3 = System.Drawing.Color.Empty;
            this.ulDOState.BackColor4 = System.Drawing.Color.Empty;
            this.ulDOState.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDOState.ColCount = 1;
            this.ulDOState.ColHeaderWidth = 118;
            this.ulDOState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOState.Location = new System.Drawing.Point(9, 125);
            this.ulDOState.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOState.MaxRatio = 0.9F;
            this.ulDOState.Name = "ulDOState";
            this.ulDOState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDOState.Size = new System.Drawing.Size(186, 23);
            this.ulDOState.TabIndex = 5;
            this.ulDOState.Text = "DO State";
            this.ulDOState.Text1 = "";
            this.ulDOState.Text2 = "";
            this.ulDOState.Text3 = "";
            this.ulDOState.Text4 = "";
            this.ulDOState.Text5 = null;
            // 
            // ulDONumberOfPulse
            // 
            this.ulDONumberOfPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDONumberOfPulse.AllowNarrowSetWidth = true;
            this.ulDONumberOfPulse.BackColor = System.Drawing.Color.White;
            this.ulDONumberOfPulse.BackColor1 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.BackColor2 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.BackColor3 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.BackColor4 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.BackColor5 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDONumberOfPulse.ColCount = 1;
            this.ulDONumberOfPulse.ColHeaderWidth = 118;
            this.ulDONumberOfPulse.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDONumberOfPulse.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDONumberOfPulse.Location = new System.Drawing.Point(9, 148);
            this.ulDONumberOfPulse.Margin = new System.Windows.Forms.Padding(0);
            this.ulDONumberOfPulse.MaxRatio = 0.9F;
            this.ulDONumberOfPulse.Name = "ulDONumberOfPulse";
            this.ulDONumberOfPulse.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDONumberOfPulse.Size = new System.Drawing.Size(186, 23);
            this.ulDONumberOfPulse.TabIndex = 6;
            this.ulDONumberOfPulse.Text = "DO Pulses";
            this.ulDONumberOfPulse.Text1 = "";
            this.ulDONumberOfPulse.Text2 = "";
            this.ulDONumberOfPulse.Text3 = "";
            this.ulDONumberOfPulse.Text4 = "";
            this.ulDONumberOfPulse.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Controls.Add(this.usbTempOutside);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "TEMP";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 7;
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
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 6;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(311, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(115, 16);
            this.userShape3.TabIndex = 1;
            this.userShape3.Text = "Temperature";
            this.userShape3.UseGraphicPath = true;
            // 
            // usbTempOutside
            // 
            this.usbTempOutside.Alignment = System.Drawing.StringAlignment.Far;
            this.usbTempOutside.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbTempOutside.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbTempOutside.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbTempOutside.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbTempOutside.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbTempOutside.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbTempOutside.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbTempOutside.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbTempOutside.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbTempOutside.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbTempOutside.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbTempOutside.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbTempOutside.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbTempOutside.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbTempOutside.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbTempOutside.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbTempOutside.Location = new System.Drawing.Point(311, 16);
            this.usbTempOutside.Margin = new System.Windows.Forms.Padding(0);
            this.usbTempOutside.Name = "usbTempOutside";
            this.usbTempOutside.Size = new System.Drawing.Size(115, 24);
            this.usbTempOutside.TabIndex = 2;
            this.usbTempOutside.TabStop = false;
            this.usbTempOutside.Text = "0.000";
            this.usbTempOutside.Text1st = null;
            this.usbTempOutside.Text2nd = "Outside";
            this.usbTempOutside.Text3rd = "°C";
            this.usbTempOutside.UseGraphicPath = true;
            this.usbTempOutside.UseGraphicPath1st = true;
            // 
            // MeasTempSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasTempSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 270);
            this.pMain.ResumeLayout(false);
            this.usTitleTsen.ResumeLayout(false);
            this.usTitleTemp.ResumeLayout(false);
            this.usTitleDIO.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserButtonSide ubClose;
        private UserButtonSide ubMinimize;
        private UserMenuTitle usTopMax;
        private UserGroupPanel usTitleTsen;
        private UserLabelQuintuple ulHeaderTsen;
        private UserLabelQuintuple ulTsen1;
        private UserLabelQuintuple ulTsen2;
        private UserLabelQuintuple ulTsen3;
        private UserLabelQuintuple ulTsen4;
        private UserLabelQuintuple ulTsen5;
        private UserLabelQuintuple ulTsen6;
        private UserGroupPanel usTitleTemp;
        private UserLabelQuintuple ulTempOutside;
        private UserLabelQuintuple ulNumberOfTsen;
        private UserGroupPanel usTitleDIO;
        private UserLabelQuintuple ulDIState;
        private UserLabelQuintuple ulDIOnHold;
        private UserLabelQuintuple ulDIOffHold;
        private UserLabelQuintuple ulDINumberOfPulse;
        private UserLabelQuintuple ulDOState;
        private UserLabelQuintuple ulDONumberOfPulse;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubCloseAlter;
        private UserButtonSide ubMaximize;
        private UserShape userShape3;
        private UserBoardAlter usbTempOutside;
    }
}
