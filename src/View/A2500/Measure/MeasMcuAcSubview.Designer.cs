using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasMcuAcSubview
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
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVLL = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLLAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVFreq = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usbVAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.usTitleVLL.SuspendLayout();
            this.usTitleVFreq.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.Controls.Add(this.usTitleVLL);
            this.pMain.Controls.Add(this.usTitleVFreq);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 257);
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
            this.usTopMax.Text = "A2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulHeaderVLN);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLNAngle);
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorX);
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorY);
            this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new System.Drawing.Size(416, 188);
            this.usTitleVLN.TabIndex = 3;
            this.usTitleVLN.Title = "Voltage Phase";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Black;
            this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Red;
            this.ulHeaderVLN.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLN.ColCount = 3;
            this.ulHeaderVLN.ColHeaderWidth = 160;
            this.ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = System.Drawing.Color.White;
            this.ulHeaderVLN.ForeColor2 = System.Drawing.Color.White;
            this.ulHeaderVLN.ForeColor3 = System.Drawing.Color.White;
            this.ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderVLN.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderVLN.TabIndex = 0;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "";
            this.ulHeaderVLN.Text5 = "";
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = System.Drawing.Color.White;
            this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN.ColCount = 3;
            this.ulVLN.ColHeaderWidth = 160;
            this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN.Location = new System.Drawing.Point(9, 44);
            this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(399, 23);
            this.ulVLN.TabIndex = 1;
            this.ulVLN.Text = "Voltage [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // ulVFundLN
            // 
            this.ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN.AllowNarrowSetWidth = true;
            this.ulVFundLN.BackColor = System.Drawing.Color.White;
            this.ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN.ColCount = 3;
            this.ulVFundLN.ColHeaderWidth = 160;
            this.ulVFundLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.Location = new System.Drawing.Point(9, 67);
            this.ulVFundLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN.MaxRatio = 0.9F;
            this.ulVFundLN.Name = "ulVFundLN";
            this.ulVFundLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN.Size = new System.Drawing.Size(399, 23);
            this.ulVFundLN.TabIndex = 2;
            this.ulVFundLN.Text = "Fund. Voltage [V]";
            this.ulVFundLN.Text1 = "";
            this.ulVFundLN.Text2 = "";
            this.ulVFundLN.Text3 = "";
            this.ulVFundLN.Text4 = "";
            this.ulVFundLN.Text5 = null;
            // 
            // ulVThdLN
            // 
            this.ulVThdLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLN.AllowNarrowSetWidth = true;
            this.ulVThdLN.BackColor = System.Drawing.Color.White;
            this.ulVThdLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.ColCount = 3;
            this.ulVThdLN.ColHeaderWidth = 160;
            this.ulVThdLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThdLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThdLN.Location = new System.Drawing.Point(9, 90);
            this.ulVThdLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThdLN.MaxRatio = 0.9F;
            this.ulVThdLN.Name = "ulVThdLN";
            this.ulVThdLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVThdLN.Size = new System.Drawing.Size(399, 23);
            this.ulVThdLN.TabIndex = 3;
            this.ulVThdLN.Text = "Voltage THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            // 
            // ulVFundLNAngle
            // 
            this.ulVFundLNAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNAngle.AllowNarrowSetWidth = true;
            this.ulVFundLNAngle.BackColor = System.Drawing.Color.White;
            this.ulVFundLNAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.ColCount = 3;
            this.ulVFundLNAngle.ColHeaderWidth = 160;
            this.ulVFundLNAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.Location = new System.Drawing.Point(9, 113);
            this.ulVFundLNAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNAngle.MaxRatio = 0.9F;
            this.ulVFundLNAngle.Name = "ulVFundLNAngle";
            this.ulVFundLNAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLNAngle.Size = new System.Drawing.Size(399, 23);
            this.ulVFundLNAngle.TabIndex = 4;
            this.ulVFundLNAngle.Text = "Voltage Angle [deg]";
            this.ulVFundLNAngle.Text1 = "";
            this.ulVFundLNAngle.Text2 = "";
            this.ulVFundLNAngle.Text3 = "";
            this.ulVFundLNAngle.Text4 = "";
            this.ulVFundLNAngle.Text5 = null;
            // 
            // ulVLNPhasorX
            // 
            this.ulVLNPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNPhasorX.AllowNarrowSetWidth = true;
            this.ulVLNPhasorX.BackColor = System.Drawing.Color.White;
            this.ulVLNPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.ColCount = 3;
            this.ulVLNPhasorX.ColHeaderWidth = 160;
            this.ulVLNPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.Location = new System.Drawing.Point(9, 136);
            this.ulVLNPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorX.MaxRatio = 0.9F;
            this.ulVLNPhasorX.Name = "ulVLNPhasorX";
            this.ulVLNPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorX.Size = new System.Drawing.Size(399, 23);
            this.ulVLNPhasorX.TabIndex = 5;
            this.ulVLNPhasorX.Text = "Voltage_Phasor Real [V]";
            this.ulVLNPhasorX.Text1 = "";
            this.ulVLNPhasorX.Text2 = "";
            this.ulVLNPhasorX.Text3 = "";
            this.ulVLNPhasorX.Text4 = "";
            this.ulVLNPhasorX.Text5 = null;
            // 
            // ulVLNPhasorY
            // 
            this.ulVLNPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNPhasorY.AllowNarrowSetWidth = true;
            this.ulVLNPhasorY.BackColor = System.Drawing.Color.White;
            this.ulVLNPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.ColCount = 3;
            this.ulVLNPhasorY.ColHeaderWidth = 160;
            this.ulVLNPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.Location = new System.Drawing.Point(9, 159);
            this.ulVLNPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorY.MaxRatio = 0.9F;
            this.ulVLNPhasorY.Name = "ulVLNPhasorY";
            this.ulVLNPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorY.Size = new System.Drawing.Size(399, 23);
            this.ulVLNPhasorY.TabIndex = 6;
            this.ulVLNPhasorY.Text = "Voltage_Phasor Imaginary [V]";
            this.ulVLNPhasorY.Text1 = "";
            this.ulVLNPhasorY.Text2 = "";
            this.ulVLNPhasorY.Text3 = "";
            this.ulVLNPhasorY.Text4 = "";
            this.ulVLNPhasorY.Text5 = null;
            // 
            // usTitleVLL
            // 
            this.usTitleVLL.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL.Controls.Add(this.ulHeaderVLL);
            this.usTitleVLL.Controls.Add(this.ulVLL);
            this.usTitleVLL.Controls.Add(this.ulVFundLL);
            this.usTitleVLL.Controls.Add(this.ulVThdLL);
            this.usTitleVLL.Controls.Add(this.ulVFundLLAngle);
            this.usTitleVLL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLL.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL.Location = new System.Drawing.Point(436, 30);
            this.usTitleVLL.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLL.Name = "usTitleVLL";
            this.usTitleVLL.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLL.Size = new System.Drawing.Size(416, 142);
            this.usTitleVLL.TabIndex = 4;
            this.usTitleVLL.Title = "Voltage Line";
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Black;
            this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Red;
            this.ulHeaderVLL.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLL.ColCount = 3;
            this.ulHeaderVLL.ColHeaderWidth = 160;
            this.ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = System.Drawing.Color.White;
            this.ulHeaderVLL.ForeColor2 = System.Drawing.Color.White;
            this.ulHeaderVLL.ForeColor3 = System.Drawing.Color.White;
            this.ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderVLL.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderVLL.TabIndex = 0;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "";
            this.ulHeaderVLL.Text5 = "";
            // 
            // ulVLL
            // 
            this.ulVLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = System.Drawing.Color.White;
            this.ulVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL.ColCount = 3;
            this.ulVLL.ColHeaderWidth = 160;
            this.ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL.Location = new System.Drawing.Point(9, 44);
            this.ulVLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL.Size = new System.Drawing.Size(399, 23);
            this.ulVLL.TabIndex = 1;
            this.ulVLL.Text = "Voltage [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // ulVFundLL
            // 
            this.ulVFundLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLL.AllowNarrowSetWidth = true;
            this.ulVFundLL.BackColor = System.Drawing.Color.White;
            this.ulVFundLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLL.ColCount = 3;
            this.ulVFundLL.ColHeaderWidth = 160;
            this.ulVFundLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL.Location = new System.Drawing.Point(9, 67);
            this.ulVFundLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLL.MaxRatio = 0.9F;
            this.ulVFundLL.Name = "ulVFundLL";
            this.ulVFundLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLL.Size = new System.Drawing.Size(399, 23);
            this.ulVFundLL.TabIndex = 2;
            this.ulVFundLL.Text = "Fund. Voltage [V]";
            this.ulVFundLL.Text1 = "";
            this.ulVFundLL.Text2 = "";
            this.ulVFundLL.Text3 = "";
            this.ulVFundLL.Text4 = "";
            this.ulVFundLL.Text5 = null;
            // 
            // ulVThdLL
            // 
            this.ulVThdLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLL.AllowNarrowSetWidth = true;
            this.ulVThdLL.BackColor = System.Drawing.Color.White;
            this.ulVThdLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLL.ColCount = 3;
            this.ulVThdLL.ColHeaderWidth = 160;
            this.ulVThdLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThdLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThdLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThdLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThdLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThdLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThdLL.Location = new System.Drawing.Point(9, 90);
            this.ulVThdLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThdLL.MaxRatio = 0.9F;
            this.ulVThdLL.Name = "ulVThdLL";
            this.ulVThdLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVThdLL.Size = new System.Drawing.Size(399, 23);
            this.ulVThdLL.TabIndex = 3;
            this.ulVThdLL.Text = "Voltage THD [%]";
            this.ulVThdLL.Text1 = "";
            this.ulVThdLL.Text2 = "";
            this.ulVThdLL.Text3 = "";
            this.ulVThdLL.Text4 = "";
            this.ulVThdLL.Text5 = null;
            // 
            // ulVFundLLAngle
            // 
            this.ulVFundLLAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLLAngle.AllowNarrowSetWidth = true;
            this.ulVFundLLAngle.BackColor = System.Drawing.Color.White;
            this.ulVFundLLAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLLAngle.ColCount = 3;
            this.ulVFundLLAngle.ColHeaderWidth = 160;
            this.ulVFundLLAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLLAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.Location = new System.Drawing.Point(9, 113);
            this.ulVFundLLAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLLAngle.MaxRatio = 0.9F;
            this.ulVFundLLAngle.Name = "ulVFundLLAngle";
            this.ulVFundLLAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLLAngle.Size = new System.Drawing.Size(399, 23);
            this.ulVFundLLAngle.TabIndex = 4;
            this.ulVFundLLAngle.Text = "Voltage Angle [deg]";
            this.ulVFundLLAngle.Text1 = "";
            this.ulVFundLLAngle.Text2 = "";
            this.ulVFundLLAngle.Text3 = "";
            this.ulVFundLLAngle.Text4 = "";
            this.ulVFundLLAngle.Text5 = null;
            // 
            // usTitleVFreq
            // 
            this.usTitleVFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Controls.Add(this.ulFreq);
            this.usTitleVFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Location = new System.Drawing.Point(436, 182);
            this.usTitleVFreq.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq.Name = "usTitleVFreq";
            this.usTitleVFreq.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq.Size = new System.Drawing.Size(203, 65);
            this.usTitleVFreq.TabIndex = 5;
            this.usTitleVFreq.Title = "Frequency";
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor3 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor4 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor5 = System.Drawing.Color.Empty;
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.ColCount = 1;
            this.ulFreq.ColHeaderWidth = 118;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(9, 33);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulFreq.Size = new System.Drawing.Size(186, 23);
            this.ulFreq.TabIndex = 1;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Controls.Add(this.usbVAverage);
            this.pSummary.Controls.Add(this.userShape4);
            this.pSummary.Controls.Add(this.usbFreq);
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
            this.usTopMin.Text = "A2500 Main";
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
            this.userShape3.Text = "Voltage";
            this.userShape3.UseGraphicPath = true;
            // 
            // usbVAverage
            // 
            this.usbVAverage.Alignment = System.Drawing.StringAlignment.Far;
            this.usbVAverage.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbVAverage.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbVAverage.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbVAverage.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbVAverage.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbVAverage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbVAverage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbVAverage.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbVAverage.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVAverage.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAverage.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAverage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbVAverage.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbVAverage.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbVAverage.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbVAverage.Location = new System.Drawing.Point(311, 16);
            this.usbVAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Name = "usbVAverage";
            this.usbVAverage.Size = new System.Drawing.Size(115, 24);
            this.usbVAverage.TabIndex = 2;
            this.usbVAverage.TabStop = false;
            this.usbVAverage.Text = "0.000";
            this.usbVAverage.Text1st = null;
            this.usbVAverage.Text2nd = "Average";
            this.usbVAverage.Text3rd = "V";
            this.usbVAverage.UseGraphicPath = true;
            this.usbVAverage.UseGraphicPath1st = true;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(436, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(115, 16);
            this.userShape4.TabIndex = 3;
            this.userShape4.Text = "Frequency";
            this.userShape4.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbFreq.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbFreq.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbFreq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbFreq.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.Location = new System.Drawing.Point(436, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(115, 24);
            this.usbFreq.TabIndex = 4;
            this.usbFreq.TabStop = false;
            this.usbFreq.Text = "0.000";
            this.usbFreq.Text1st = null;
            this.usbFreq.Text2nd = "Average";
            this.usbFreq.Text3rd = "Hz";
            this.usbFreq.UseGraphicPath = true;
            this.usbFreq.UseGraphicPath1st = true;
            // 
            // MeasMcuAcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 299);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.usTitleVLL.ResumeLayout(false);
            this.usTitleVFreq.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserButtonSide ubClose;
        private UserButtonSide ubMinimize;
        private UserMenuTitle usTopMax;
        private UserGroupPanel usTitleVLN;
        private UserLabelQuintuple ulHeaderVLN;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulVFundLN;
        private UserLabelQuintuple ulVThdLN;
        private UserLabelQuintuple ulVFundLNAngle;
        private UserLabelQuintuple ulVLNPhasorX;
        private UserLabelQuintuple ulVLNPhasorY;
        private UserGroupPanel usTitleVLL;
        private UserLabelQuintuple ulHeaderVLL;
        private UserLabelQuintuple ulVLL;
        private UserLabelQuintuple ulVFundLL;
        private UserLabelQuintuple ulVThdLL;
        private UserLabelQuintuple ulVFundLLAngle;
        private UserGroupPanel usTitleVFreq;
        private UserLabelQuintuple ulFreq;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubCloseAlter;
        private UserButtonSide ubMaximize;
        private UserShape userShape3;
        private UserBoardAlter usbVAverage;
        private UserShape userShape4;
        private UserBoardAlter usbFreq;
    }
}
