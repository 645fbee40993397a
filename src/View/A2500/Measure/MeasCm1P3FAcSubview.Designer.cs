using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasCm1P3FAcSubview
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
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderCurrent = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderPower = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulMccb = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleDemand = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderEnergy = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleLeakage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderLeakage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPeakWave = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPeakCycle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFundPeakCycle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleModule = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIAverage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPTotal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfTotal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENetTotal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTemperature = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZctValidity = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape5 = new LanvoNix.Presentation.UserShape();
            this.usbPENet = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleDemand.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.usTitleLeakage.SuspendLayout();
            this.usTitleModule.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.usTitleDemand);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.usTitleLeakage);
            this.pMain.Controls.Add(this.usTitleModule);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 814);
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
            this.usTopMax.Text = "CMS 1P3F";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulHeaderCurrent);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Controls.Add(this.ulIAngle);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorX);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorY);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 257);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulHeaderCurrent
            // 
            this.ulHeaderCurrent.AllowNarrowSetWidth = true;
            this.ulHeaderCurrent.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderCurrent.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderCurrent.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderCurrent.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderCurrent.ColCount = 3;
            this.ulHeaderCurrent.ColHeaderWidth = 200;
            this.ulHeaderCurrent.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderCurrent.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderCurrent.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderCurrent.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderCurrent.Name = "ulHeaderCurrent";
            this.ulHeaderCurrent.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderCurrent.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderCurrent.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderCurrent.TabIndex = 0;
            this.ulHeaderCurrent.Text1 = "Feeder 1";
            this.ulHeaderCurrent.Text2 = "Feeder 2";
            this.ulHeaderCurrent.Text3 = "Feeder 3";
            this.ulHeaderCurrent.Text4 = "";
            this.ulHeaderCurrent.Text5 = "";
            // 
            // ulI
            // 
            this.ulI.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = System.Drawing.Color.White;
            this.ulI.BackColor1 = System.Drawing.Color.Empty;
            this.ulI.BackColor2 = System.Drawing.Color.Empty;
            this.ulI.BackColor3 = System.Drawing.Color.Empty;
            this.ulI.BackColor4 = System.Drawing.Color.Empty;
            this.ulI.BackColor5 = System.Drawing.Color.Empty;
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulI.ColCount = 3;
            this.ulI.ColHeaderWidth = 200;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(9, 44);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.Size = new System.Drawing.Size(399, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = System.Drawing.Color.White;
            this.ulIFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor5 = System.Drawing.Color.Empty;
            this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIFund.ColCount = 3;
            this.ulIFund.ColHeaderWidth = 200;
            this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund.Location = new System.Drawing.Point(9, 67);
            this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(399, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor4 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor5 = System.Drawing.Color.Empty;
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.ColCount = 3;
            this.ulIThd.ColHeaderWidth = 200;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(9, 90);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(399, 23);
            this.ulIThd.TabIndex = 3;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor4 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor5 = System.Drawing.Color.Empty;
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.ColCount = 3;
            this.ulITdd.ColHeaderWidth = 200;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(9, 113);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(399, 23);
            this.ulITdd.TabIndex = 4;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulCrest
            // 
            this.ulCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = System.Drawing.Color.White;
            this.ulCrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor4 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor5 = System.Drawing.Color.Empty;
            this.ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest.ColCount = 3;
            this.ulCrest.ColHeaderWidth = 200;
            this.ulCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest.Location = new System.Drawing.Point(9, 136);
            this.ulCrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest.MaxRatio = 0.9F;
            this.ulCrest.Name = "ulCrest";
            this.ulCrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest.Size = new System.Drawing.Size(399, 23);
            this.ulCrest.TabIndex = 5;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.Empty;
            this.ulK.BackColor4 = System.Drawing.Color.Empty;
            this.ulK.BackColor5 = System.Drawing.Color.Empty;
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.ColCount = 3;
            this.ulK.ColHeaderWidth = 200;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(9, 159);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.Size = new System.Drawing.Size(399, 23);
            this.ulK.TabIndex = 6;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // ulIAngle
            // 
            this.ulIAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = System.Drawing.Color.White;
            this.ulIAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor4 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIAngle.ColCount = 3;
            this.ulIAngle.ColHeaderWidth = 200;
            this.ulIAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.Location = new System.Drawing.Point(9, 182);
            this.ulIAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIAngle.Size = new System.Drawing.Size(399, 23);
            this.ulIAngle.TabIndex = 7;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
            // 
            // ulIPhasorX
            // 
            this.ulIPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorX.AllowNarrowSetWidth = true;
            this.ulIPhasorX.BackColor = System.Drawing.Color.White;
            this.ulIPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIPhasorX.ColCount = 3;
            this.ulIPhasorX.ColHeaderWidth = 200;
            this.ulIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorX.Location = new System.Drawing.Point(9, 205);
            this.ulIPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorX.MaxRatio = 0.9F;
            this.ulIPhasorX.Name = "ulIPhasorX";
            this.ulIPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorX.Size = new System.Drawing.Size(399, 23);
            this.ulIPhasorX.TabIndex = 8;
            this.ulIPhasorX.Text = "Current_Phasor Real [A]";
            this.ulIPhasorX.Text1 = "";
            this.ulIPhasorX.Text2 = "";
            this.ulIPhasorX.Text3 = "";
            this.ulIPhasorX.Text4 = "";
            this.ulIPhasorX.Text5 = null;
            // 
            // ulIPhasorY
            // 
            this.ulIPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorY.AllowNarrowSetWidth = true;
            this.ulIPhasorY.BackColor = System.Drawing.Color.White;
            this.ulIPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIPhasorY.ColCount = 3;
            this.ulIPhasorY.ColHeaderWidth = 200;
            this.ulIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorY.Location = new System.Drawing.Point(9, 228);
            this.ulIPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorY.MaxRatio = 0.9F;
            this.ulIPhasorY.Name = "ulIPhasorY";
            this.ulIPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorY.Size = new System.Drawing.Size(399, 23);
            this.ulIPhasorY.TabIndex = 9;
            this.ulIPhasorY.Text = "Current_Phasor Imaginary [A]";
            this.ulIPhasorY.Text1 = "";
            this.ulIPhasorY.Text2 = "";
            this.ulIPhasorY.Text3 = "";
            this.ulIPhasorY.Text4 = "";
            this.ulIPhasorY.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulHeaderPower);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulDPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulMccb);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(10, 297);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(416, 211);
            this.usTitlePower.TabIndex = 4;
            this.usTitlePower.Title = "Power";
            // 
            // ulHeaderPower
            // 
            this.ulHeaderPower.AllowNarrowSetWidth = true;
            this.ulHeaderPower.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderPower.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderPower.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderPower.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPower.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPower.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderPower.ColCount = 3;
            this.ulHeaderPower.ColHeaderWidth = 200;
            this.ulHeaderPower.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPower.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPower.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPower.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPower.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPower.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPower.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderPower.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderPower.Name = "ulHeaderPower";
            this.ulHeaderPower.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPower.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPower.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderPower.TabIndex = 0;
            this.ulHeaderPower.Text1 = "Feeder 1";
            this.ulHeaderPower.Text2 = "Feeder 2";
            this.ulHeaderPower.Text3 = "Feeder 3";
            this.ulHeaderPower.Text4 = "";
            this.ulHeaderPower.Text5 = "";
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = System.Drawing.Color.White;
            this.ulP.BackColor1 = System.Drawing.Color.Empty;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.Empty;
            this.ulP.BackColor4 = System.Drawing.Color.Empty;
            this.ulP.BackColor5 = System.Drawing.Color.Empty;
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP.ColCount = 3;
            this.ulP.ColHeaderWidth = 200;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(9, 44);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.Size = new System.Drawing.Size(399, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = System.Drawing.Color.White;
            this.ulQ.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ.BackColor5 = System.Drawing.Color.Empty;
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ.ColCount = 3;
            this.ulQ.ColHeaderWidth = 200;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(9, 67);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(399, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = System.Drawing.Color.White;
            this.ulS.BackColor1 = System.Drawing.Color.Empty;
            this.ulS.BackColor2 = System.Drawing.Color.Empty;
            this.ulS.BackColor3 = System.Drawing.Color.Empty;
            this.ulS.BackColor4 = System.Drawing.Color.Empty;
            this.ulS.BackColor5 = System.Drawing.Color.Empty;
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS.ColCount = 3;
            this.ulS.ColHeaderWidth = 200;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(9, 90);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS.Size = new System.Drawing.Size(399, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulPf
            // 
            this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor = System.Drawing.Color.White;
            this.ulPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf.BackColor5 = System.Drawing.Color.Empty;
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPf.ColCount = 3;
            this.ulPf.ColHeaderWidth = 200;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(9, 113);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(399, 23);
            this.ulPf.TabIndex = 4;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            // 
            // ulDPf
            // 
            this.ulDPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDPf.AllowNarrowSetWidth = true;
            this.ulDPf.BackColor = System.Drawing.Color.White;
            this.ulDPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor3 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor4 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor5 = System.Drawing.Color.Empty;
            this.ulDPf.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDPf.ColCount = 3;
            this.ulDPf.ColHeaderWidth = 200;
            this.ulDPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDPf.Location = new System.Drawing.Point(9, 136);
            this.ulDPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulDPf.MaxRatio = 0.9F;
            this.ulDPf.Name = "ulDPf";
            this.ulDPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDPf.Size = new System.Drawing.Size(399, 23);
            this.ulDPf.TabIndex = 5;
            this.ulDPf.Text = "Disp. Power Factor";
            this.ulDPf.Text1 = "";
            this.ulDPf.Text2 = "";
            this.ulDPf.Text3 = "";
            this.ulDPf.Text4 = "";
            this.ulDPf.Text5 = null;
            // 
            // ulPfState
            // 
            this.ulPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState.AllowNarrowSetWidth = true;
            this.ulPfState.BackColor = System.Drawing.Color.White;
            this.ulPfState.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor5 = System.Drawing.Color.Empty;
            this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPfState.ColCount = 3;
            this.ulPfState.ColHeaderWidth = 200;
            this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState.Location = new System.Drawing.Point(9, 159);
            this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState.Size = new System.Drawing.Size(399, 23);
            this.ulPfState.TabIndex = 6;
            this.ulPfState.Text = "Load Type";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
            // 
            // ulMccb
            // 
            this.ulMccb.Alignment = System.Drawing.StringAlignment.Far;
            this.ulMccb.AllowNarrowSetWidth = true;
            this.ulMccb.BackColor = System.Drawing.Color.White;
            this.ulMccb.BackColor1 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor2 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor3 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor4 = System.Drawing.Color.Empty;
            this.ulMccb.BackColor5 = System.Drawing.Color.Empty;
            this.ulMccb.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulMccb.ColCount = 3;
            this.ulMccb.ColHeaderWidth = 200;
            this.ulMccb.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulMccb.ForeColor1 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor2 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor3 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor4 = System.Drawing.Color.Empty;
            this.ulMccb.ForeColor5 = System.Drawing.Color.Empty;
            this.ulMccb.Location = new System.Drawing.Point(9, 182);
            this.ulMccb.Margin = new System.Windows.Forms.Padding(0);
            this.ulMccb.MaxRatio = 0.9F;
            this.ulMccb.Name = "ulMccb";
            this.ulMccb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulMccb.Size = new System.Drawing.Size(399, 23);
            this.ulMccb.TabIndex = 7;
            this.ulMccb.Text = "Breaker";
            this.ulMccb.Text1 = "";
            this.ulMccb.Text2 = "";
            this.ulMccb.Text3 = "";
            this.ulMccb.Text4 = "";
            this.ulMccb.Text5 = null;
            // 
            // usTitleDemand
            // 
            this.usTitleDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Controls.Add(this.ulHeaderDemand);
            this.usTitleDemand.Controls.Add(this.ulIDemand);
            this.usTitleDemand.Controls.Add(this.ulPDemand);
            this.usTitleDemand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Location = new System.Drawing.Point(10, 518);
            this.usTitleDemand.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand.Name = "usTitleDemand";
            this.usTitleDemand.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand.Size = new System.Drawing.Size(416, 96);
            this.usTitleDemand.TabIndex = 5;
            this.usTitleDemand.Title = "Demand";
            // 
            // ulHeaderDemand
            // 
            this.ulHeaderDemand.AllowNarrowSetWidth = true;
            this.ulHeaderDemand.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderDemand.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderDemand.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderDemand.ColCount = 3;
            this.ulHeaderDemand.ColHeaderWidth = 200;
            this.ulHeaderDemand.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderDemand.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderDemand.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderDemand.Name = "ulHeaderDemand";
            this.ulHeaderDemand.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderDemand.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderDemand.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderDemand.TabIndex = 0;
            this.ulHeaderDemand.Text1 = "Feeder 1";
            this.ulHeaderDemand.Text2 = "Feeder 2";
            this.ulHeaderDemand.Text3 = "Feeder 3";
            this.ulHeaderDemand.Text4 = "";
            this.ulHeaderDemand.Text5 = "";
            // 
            // ulIDemand
            // 
            this.ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand.AllowNarrowSetWidth = true;
            this.ulIDemand.BackColor = System.Drawing.Color.White;
            this.ulIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDemand.ColCount = 3;
            this.ulIDemand.ColHeaderWidth = 200;
            this.ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.Location = new System.Drawing.Point(9, 44);
            this.ulIDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand.MaxRatio = 0.9F;
            this.ulIDemand.Name = "ulIDemand";
            this.ulIDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemand.Size = new System.Drawing.Size(399, 23);
            this.ulIDemand.TabIndex = 1;
            this.ulIDemand.Text = "Current Demand [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            // 
            // ulPDemand
            // 
            this.ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand.AllowNarrowSetWidth = true;
            this.ulPDemand.BackColor = System.Drawing.Color.White;
            this.ulPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDemand.ColCount = 3;
            this.ulPDemand.ColHeaderWidth = 200;
            this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.Location = new System.Drawing.Point(9, 67);
            this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemand.Size = new System.Drawing.Size(399, 23);
            this.ulPDemand.TabIndex = 2;
            this.ulPDemand.Text = "Power Demand [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulHeaderEnergy);
            this.usTitleEnergy.Controls.Add(this.ulPERec);
            this.usTitleEnergy.Controls.Add(this.ulPEDel);
            this.usTitleEnergy.Controls.Add(this.ulPESum);
            this.usTitleEnergy.Controls.Add(this.ulPENet);
            this.usTitleEnergy.Controls.Add(this.ulQEQ1);
            this.usTitleEnergy.Controls.Add(this.ulQEQ2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ3);
            this.usTitleEnergy.Controls.Add(this.ulQEQ4);
            this.usTitleEnergy.Controls.Add(this.ulQERec);
            this.usTitleEnergy.Controls.Add(this.ulQEDel);
            this.usTitleEnergy.Controls.Add(this.ulQESum);
            this.usTitleEnergy.Controls.Add(this.ulQENet);
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(436, 30);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(416, 349);
            this.usTitleEnergy.TabIndex = 6;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulHeaderEnergy
            // 
            this.ulHeaderEnergy.AllowNarrowSetWidth = true;
            this.ulHeaderEnergy.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderEnergy.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderEnergy.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderEnergy.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderEnergy.ColCount = 3;
            this.ulHeaderEnergy.ColHeaderWidth = 200;
            this.ulHeaderEnergy.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderEnergy.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderEnergy.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderEnergy.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderEnergy.Name = "ulHeaderEnergy";
            this.ulHeaderEnergy.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderEnergy.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderEnergy.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderEnergy.TabIndex = 0;
            this.ulHeaderEnergy.Text1 = "Feeder 1";
            this.ulHeaderEnergy.Text2 = "Feeder 2";
            this.ulHeaderEnergy.Text3 = "Feeder 3";
            this.ulHeaderEnergy.Text4 = "";
            this.ulHeaderEnergy.Text5 = "";
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = System.Drawing.Color.White;
            this.ulPERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor4 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor5 = System.Drawing.Color.Empty;
            this.ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPERec.ColCount = 3;
            this.ulPERec.ColHeaderWidth = 200;
            this.ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPERec.Location = new System.Drawing.Point(9, 44);
            this.ulPERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPERec.Size = new System.Drawing.Size(399, 23);
            this.ulPERec.TabIndex = 1;
            this.ulPERec.Text = "Received [ ?? ]";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = System.Drawing.Color.White;
            this.ulPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPEDel.ColCount = 3;
            this.ulPEDel.ColHeaderWidth = 200;
            this.ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.Location = new System.Drawing.Point(9, 67);
            this.ulPEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new System.Drawing.Size(399, 23);
            this.ulPEDel.TabIndex = 2;
            this.ulPEDel.Text = "Delivered [ ?? ]";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = System.Drawing.Color.White;
            this.ulPESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor4 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor5 = System.Drawing.Color.Empty;
            this.ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPESum.ColCount = 3;
            this.ulPESum.ColHeaderWidth = 200;
            this.ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPESum.Location = new System.Drawing.Point(9, 90);
            this.ulPESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPESum.Size = new System.Drawing.Size(399, 23);
            this.ulPESum.TabIndex = 3;
            this.ulPESum.Text = "Sum [ ?? ]";
            this.ulPESum.Text1 = "";
            this.ulPESum.Text2 = "";
            this.ulPESum.Text3 = "";
            this.ulPESum.Text4 = "";
            this.ulPESum.Text5 = null;
            // 
            // ulPENet
            // 
            this.ulPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPENet.AllowNarrowSetWidth = true;
            this.ulPENet.BackColor = System.Drawing.Color.White;
            this.ulPENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor3 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor4 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor5 = System.Drawing.Color.Empty;
            this.ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPENet.ColCount = 3;
            this.ulPENet.ColHeaderWidth = 200;
            this.ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENet.Location = new System.Drawing.Point(9, 113);
            this.ulPENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPENet.Size = new System.Drawing.Size(399, 23);
            this.ulPENet.TabIndex = 4;
            this.ulPENet.Text = "Net [ ?? ]";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulQEQ1
            // 
            this.ulQEQ1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ1.AllowNarrowSetWidth = true;
            this.ulQEQ1.BackColor = System.Drawing.Color.White;
            this.ulQEQ1.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor5 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ1.ColCount = 3;
            this.ulQEQ1.ColHeaderWidth = 200;
            this.ulQEQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ1.Location = new System.Drawing.Point(9, 136);
            this.ulQEQ1.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ1.MaxRatio = 0.9F;
            this.ulQEQ1.Name = "ulQEQ1";
            this.ulQEQ1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ1.Size = new System.Drawing.Size(399, 23);
            this.ulQEQ1.TabIndex = 5;
            this.ulQEQ1.Text = "Quad1 [ ?? ]";
            this.ulQEQ1.Text1 = "";
            this.ulQEQ1.Text2 = "";
            this.ulQEQ1.Text3 = "";
            this.ulQEQ1.Text4 = "";
            this.ulQEQ1.Text5 = null;
            // 
            // ulQEQ2
            // 
            this.ulQEQ2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ2.AllowNarrowSetWidth = true;
            this.ulQEQ2.BackColor = System.Drawing.Color.White;
            this.ulQEQ2.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor5 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ2.ColCount = 3;
            this.ulQEQ2.ColHeaderWidth = 200;
            this.ulQEQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ2.Location = new System.Drawing.Point(9, 159);
            this.ulQEQ2.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ2.MaxRatio = 0.9F;
            this.ulQEQ2.Name = "ulQEQ2";
            this.ulQEQ2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ2.Size = new System.Drawing.Size(399, 23);
            this.ulQEQ2.TabIndex = 6;
            this.ulQEQ2.Text = "Quad2 [ ?? ]";
            this.ulQEQ2.Text1 = "";
            this.ulQEQ2.Text2 = "";
            this.ulQEQ2.Text3 = "";
            this.ulQEQ2.Text4 = "";
            this.ulQEQ2.Text5 = null;
            // 
            // ulQEQ3
            // 
            this.ulQEQ3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ3.AllowNarrowSetWidth = true;
            this.ulQEQ3.BackColor = System.Drawing.Color.White;
            this.ulQEQ3.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor5 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ3.ColCount = 3;
            this.ulQEQ3.ColHeaderWidth = 200;
            this.ulQEQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ3.Location = new System.Drawing.Point(9, 182);
            this.ulQEQ3.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ3.MaxRatio = 0.9F;
            this.ulQEQ3.Name = "ulQEQ3";
            this.ulQEQ3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ3.Size = new System.Drawing.Size(399, 23);
            this.ulQEQ3.TabIndex = 7;
            this.ulQEQ3.Text = "Quad3 [ ?? ]";
            this.ulQEQ3.Text1 = "";
            this.ulQEQ3.Text2 = "";
            this.ulQEQ3.Text3 = "";
            this.ulQEQ3.Text4 = "";
            this.ulQEQ3.Text5 = null;
            // 
            // ulQEQ4
            // 
            this.ulQEQ4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ4.AllowNarrowSetWidth = true;
            this.ulQEQ4.BackColor = System.Drawing.Color.White;
            this.ulQEQ4.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor5 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ4.ColCount = 3;
            this.ulQEQ4.ColHeaderWidth = 200;
            this.ulQEQ4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ4.Location = new System.Drawing.Point(9, 205);
            this.ulQEQ4.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ4.MaxRatio = 0.9F;
            this.ulQEQ4.Name = "ulQEQ4";
            this.ulQEQ4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ4.Size = new System.Drawing.Size(399, 23);
            this.ulQEQ4.TabIndex = 8;
            this.ulQEQ4.Text = "Quad4 [ ?? ]";
            this.ulQEQ4.Text1 = "";
            this.ulQEQ4.Text2 = "";
            this.ulQEQ4.Text3 = "";
            this.ulQEQ4.Text4 = "";
            this.ulQEQ4.Text5 = null;
            // 
            // ulQERec
            // 
            this.ulQERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQERec.AllowNarrowSetWidth = true;
            this.ulQERec.BackColor = System.Drawing.Color.White;
            this.ulQERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor4 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor5 = System.Drawing.Color.Empty;
            this.ulQERec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQERec.ColCount = 3;
            this.ulQERec.ColHeaderWidth = 200;
            this.ulQERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQERec.Location = new System.Drawing.Point(9, 228);
            this.ulQERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulQERec.MaxRatio = 0.9F;
            this.ulQERec.Name = "ulQERec";
            this.ulQERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQERec.Size = new System.Drawing.Size(399, 23);
            this.ulQERec.TabIndex = 9;
            this.ulQERec.Text = "Reactive Received";
            this.ulQERec.Text1 = "";
            this.ulQERec.Text2 = "";
            this.ulQERec.Text3 = "";
            this.ulQERec.Text4 = "";
            this.ulQERec.Text5 = null;
            // 
            // ulQEDel
            // 
            this.ulQEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEDel.AllowNarrowSetWidth = true;
            this.ulQEDel.BackColor = System.Drawing.Color.White;
            this.ulQEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor5 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEDel.ColCount = 3;
            this.ulQEDel.ColHeaderWidth = 200;
            this.ulQEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEDel.Location = new System.Drawing.Point(9, 251);
            this.ulQEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEDel.MaxRatio = 0.9F;
            this.ulQEDel.Name = "ulQEDel";
            this.ulQEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEDel.Size = new System.Drawing.Size(399, 23);
            this.ulQEDel.TabIndex = 10;
            this.ulQEDel.Text = "Reactive Delivered";
            this.ulQEDel.Text1 = "";
            this.ulQEDel.Text2 = "";
            this.ulQEDel.Text3 = "";
            this.ulQEDel.Text4 = "";
            this.ulQEDel.Text5 = null;
            // 
            // ulQESum
            // 
            this.ulQESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQESum.AllowNarrowSetWidth = true;
            this.ulQESum.BackColor = System.Drawing.Color.White;
            this.ulQESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor4 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor5 = System.Drawing.Color.Empty;
            this.ulQESum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQESum.ColCount = 3;
            this.ulQESum.ColHeaderWidth = 200;
            this.ulQESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQESum.Location = new System.Drawing.Point(9, 274);
            this.ulQESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulQESum.MaxRatio = 0.9F;
            this.ulQESum.Name = "ulQESum";
            this.ulQESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQESum.Size = new System.Drawing.Size(399, 23);
            this.ulQESum.TabIndex = 11;
            this.ulQESum.Text = "Reactive Sum";
            this.ulQESum.Text1 = "";
            this.ulQESum.Text2 = "";
            this.ulQESum.Text3 = "";
            this.ulQESum.Text4 = "";
            this.ulQESum.Text5 = null;
            // 
            // ulQENet
            // 
            this.ulQENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQENet.AllowNarrowSetWidth = true;
            this.ulQENet.BackColor = System.Drawing.Color.White;
            this.ulQENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor3 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor4 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor5 = System.Drawing.Color.Empty;
            this.ulQENet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQENet.ColCount = 3;
            this.ulQENet.ColHeaderWidth = 200;
            this.ulQENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQENet.Location = new System.Drawing.Point(9, 297);
            this.ulQENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulQENet.MaxRatio = 0.9F;
            this.ulQENet.Name = "ulQENet";
            this.ulQENet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQENet.Size = new System.Drawing.Size(399, 23);
            this.ulQENet.TabIndex = 12;
            this.ulQENet.Text = "Reactive Net";
            this.ulQENet.Text1 = "";
            this.ulQENet.Text2 = "";
            this.ulQENet.Text3 = "";
            this.ulQENet.Text4 = "";
            this.ulQENet.Text5 = null;
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulSE.BackColor4 = System.Drawing.Color.Empty;
            this.ulSE.BackColor5 = System.Drawing.Color.Empty;
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSE.ColCount = 3;
            this.ulSE.ColHeaderWidth = 200;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSE.Location = new System.Drawing.Point(9, 320);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulSE.Size = new System.Drawing.Size(399, 23);
            this.ulSE.TabIndex = 13;
            this.ulSE.Text = "Energy [ ?? ]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // usTitleLeakage
            // 
            this.usTitleLeakage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Controls.Add(this.ulHeaderLeakage);
            this.usTitleLeakage.Controls.Add(this.ulZ);
            this.usTitleLeakage.Controls.Add(this.ulZFund);
            this.usTitleLeakage.Controls.Add(this.ulZPeakWave);
            this.usTitleLeakage.Controls.Add(this.ulZPeakCycle);
            this.usTitleLeakage.Controls.Add(this.ulZFundPeakCycle);
            this.usTitleLeakage.Controls.Add(this.ulZAngle);
            this.usTitleLeakage.Controls.Add(this.ulZPhasorX);
            this.usTitleLeakage.Controls.Add(this.ulZPhasorY);
            this.usTitleLeakage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Location = new System.Drawing.Point(436, 389);
            this.usTitleLeakage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage.Name = "usTitleLeakage";
            this.usTitleLeakage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage.Size = new System.Drawing.Size(416, 234);
            this.usTitleLeakage.TabIndex = 7;
            this.usTitleLeakage.Title = "Leakage Current";
            // 
            // ulHeaderLeakage
            // 
            this.ulHeaderLeakage.AllowNarrowSetWidth = true;
            this.ulHeaderLeakage.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderLeakage.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderLeakage.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderLeakage.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderLeakage.ColCount = 3;
            this.ulHeaderLeakage.ColHeaderWidth = 200;
            this.ulHeaderLeakage.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderLeakage.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderLeakage.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderLeakage.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderLeakage.Name = "ulHeaderLeakage";
            this.ulHeaderLeakage.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderLeakage.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderLeakage.Size = new System.Drawing.Size(399, 11);
            this.ulHeaderLeakage.TabIndex = 0;
            this.ulHeaderLeakage.Text1 = "Feeder 1";
            this.ulHeaderLeakage.Text2 = "Feeder 2";
            this.ulHeaderLeakage.Text3 = "Feeder 3";
            this.ulHeaderLeakage.Text4 = "";
            this.ulHeaderLeakage.Text5 = "";
            // 
            // ulZ
            // 
            this.ulZ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ.AllowNarrowSetWidth = true;
            this.ulZ.BackColor = System.Drawing.Color.White;
            this.ulZ.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ.BackColor3 = System.Drawing.Color.Empty;
            this.ulZ.BackColor4 = System.Drawing.Color.Empty;
            this.ulZ.BackColor5 = System.Drawing.Color.Empty;
            this.ulZ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZ.ColCount = 3;
            this.ulZ.ColHeaderWidth = 200;
            this.ulZ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ.Location = new System.Drawing.Point(9, 44);
            this.ulZ.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ.MaxRatio = 0.9F;
            this.ulZ.Name = "ulZ";
            this.ulZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ.Size = new System.Drawing.Size(399, 23);
            this.ulZ.TabIndex = 1;
            this.ulZ.Text = "Leakage Current [A]";
            this.ulZ.Text1 = "";
            this.ulZ.Text2 = "";
            this.ulZ.Text3 = "";
            this.ulZ.Text4 = "";
            this.ulZ.Text5 = null;
            // 
            // ulZFund
            // 
            this.ulZFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund.AllowNarrowSetWidth = true;
            this.ulZFund.BackColor = System.Drawing.Color.White;
            this.ulZFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor5 = System.Drawing.Color.Empty;
            this.ulZFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZFund.ColCount = 3;
            this.ulZFund.ColHeaderWidth = 200;
            this.ulZFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund.Location = new System.Drawing.Point(9, 67);
            this.ulZFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund.MaxRatio = 0.9F;
            this.ulZFund.Name = "ulZFund";
            this.ulZFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZFund.Size = new System.Drawing.Size(399, 23);
            this.ulZFund.TabIndex = 2;
            this.ulZFund.Text = "Fund. Leakage Current [A]";
            this.ulZFund.Text1 = "";
            this.ulZFund.Text2 = "";
            this.ulZFund.Text3 = "";
            this.ulZFund.Text4 = "";
            this.ulZFund.Text5 = null;
            // 
            // ulZPeakWave
            // 
            this.ulZPeakWave.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPeakWave.AllowNarrowSetWidth = true;
            this.ulZPeakWave.BackColor = System.Drawing.Color.White;
            this.ulZPeakWave.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor3 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor4 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColor5 = System.Drawing.Color.Empty;
            this.ulZPeakWave.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZPeakWave.ColCount = 3;
            this.ulZPeakWave.ColHeaderWidth = 200;
            this.ulZPeakWave.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPeakWave.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPeakWave.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPeakWave.Location = new System.Drawing.Point(9, 90);
            this.ulZPeakWave.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPeakWave.MaxRatio = 0.9F;
            this.ulZPeakWave.Name = "ulZPeakWave";
            this.ulZPeakWave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPeakWave.Size = new System.Drawing.Size(399, 23);
            this.ulZPeakWave.TabIndex = 3;
            this.ulZPeakWave.Text = "Peak Wave [A]";
            this.ulZPeakWave.Text1 = "";
            this.ulZPeakWave.Text2 = "";
            this.ulZPeakWave.Text3 = "";
            this.ulZPeakWave.Text4 = "";
            this.ulZPeakWave.Text5 = null;
            // 
            // ulZPeakCycle
            // 
            this.ulZPeakCycle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPeakCycle.AllowNarrowSetWidth = true;
            this.ulZPeakCycle.BackColor = System.Drawing.Color.White;
            this.ulZPeakCycle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor3 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor4 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColor5 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZPeakCycle.ColCount = 3;
            this.ulZPeakCycle.ColHeaderWidth = 200;
            this.ulZPeakCycle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPeakCycle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPeakCycle.Location = new System.Drawing.Point(9, 113);
            this.ulZPeakCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPeakCycle.MaxRatio = 0.9F;
            this.ulZPeakCycle.Name = "ulZPeakCycle";
            this.ulZPeakCycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPeakCycle.Size = new System.Drawing.Size(399, 23);
            this.ulZPeakCycle.TabIndex = 4;
            this.ulZPeakCycle.Text = "Peak Cycle [A]";
            this.ulZPeakCycle.Text1 = "";
            this.ulZPeakCycle.Text2 = "";
            this.ulZPeakCycle.Text3 = "";
            this.ulZPeakCycle.Text4 = "";
            this.ulZPeakCycle.Text5 = null;
            // 
            // ulZFundPeakCycle
            // 
            this.ulZFundPeakCycle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFundPeakCycle.AllowNarrowSetWidth = true;
            this.ulZFundPeakCycle.BackColor = System.Drawing.Color.White;
            this.ulZFundPeakCycle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor3 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor4 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColor5 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZFundPeakCycle.ColCount = 3;
            this.ulZFundPeakCycle.ColHeaderWidth = 200;
            this.ulZFundPeakCycle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFundPeakCycle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFundPeakCycle.Location = new System.Drawing.Point(9, 136);
            this.ulZFundPeakCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFundPeakCycle.MaxRatio = 0.9F;
            this.ulZFundPeakCycle.Name = "ulZFundPeakCycle";
            this.ulZFundPeakCycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZFundPeakCycle.Size = new System.Drawing.Size(399, 23);
            this.ulZFundPeakCycle.TabIndex = 5;
            this.ulZFundPeakCycle.Text = "Fund. Peak Cycle [A]";
            this.ulZFundPeakCycle.Text1 = "";
            this.ulZFundPeakCycle.Text2 = "";
            this.ulZFundPeakCycle.Text3 = "";
            this.ulZFundPeakCycle.Text4 = "";
            this.ulZFundPeakCycle.Text5 = null;
            // 
            // ulZAngle
            // 
            this.ulZAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZAngle.AllowNarrowSetWidth = true;
            this.ulZAngle.BackColor = System.Drawing.Color.White;
            this.ulZAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor4 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor5 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZAngle.ColCount = 3;
            this.ulZAngle.ColHeaderWidth = 200;
            this.ulZAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZAngle.Location = new System.Drawing.Point(9, 159);
            this.ulZAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZAngle.MaxRatio = 0.9F;
            this.ulZAngle.Name = "ulZAngle";
            this.ulZAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZAngle.Size = new System.Drawing.Size(399, 23);
            this.ulZAngle.TabIndex = 6;
            this.ulZAngle.Text = "Leakage Current Angle [deg]";
            this.ulZAngle.Text1 = "";
            this.ulZAngle.Text2 = "";
            this.ulZAngle.Text3 = "";
            this.ulZAngle.Text4 = "";
            this.ulZAngle.Text5 = null;
            // 
            // ulZPhasorX
            // 
            this.ulZPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPhasorX.AllowNarrowSetWidth = true;
            this.ulZPhasorX.BackColor = System.Drawing.Color.White;
            this.ulZPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZPhasorX.ColCount = 3;
            this.ulZPhasorX.ColHeaderWidth = 200;
            this.ulZPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorX.Location = new System.Drawing.Point(9, 182);
            this.ulZPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPhasorX.MaxRatio = 0.9F;
            this.ulZPhasorX.Name = "ulZPhasorX";
            this.ulZPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPhasorX.Size = new System.Drawing.Size(399, 23);
            this.ulZPhasorX.TabIndex = 7;
            this.ulZPhasorX.Text = "Leakage_Phasor Real [A]";
            this.ulZPhasorX.Text1 = "";
            this.ulZPhasorX.Text2 = "";
            this.ulZPhasorX.Text3 = "";
            this.ulZPhasorX.Text4 = "";
            this.ulZPhasorX.Text5 = null;
            // 
            // ulZPhasorY
            // 
            this.ulZPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPhasorY.AllowNarrowSetWidth = true;
            this.ulZPhasorY.BackColor = System.Drawing.Color.White;
            this.ulZPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZPhasorY.ColCount = 3;
            this.ulZPhasorY.ColHeaderWidth = 200;
            this.ulZPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPhasorY.Location = new System.Drawing.Point(9, 205);
            this.ulZPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPhasorY.MaxRatio = 0.9F;
            this.ulZPhasorY.Name = "ulZPhasorY";
            this.ulZPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZPhasorY.Size = new System.Drawing.Size(399, 23);
            this.ulZPhasorY.TabIndex = 8;
            this.ulZPhasorY.Text = "Leakage_Phasor Imaginary [A]";
            this.ulZPhasorY.Text1 = "";
            this.ulZPhasorY.Text2 = "";
            this.ulZPhasorY.Text3 = "";
            this.ulZPhasorY.Text4 = "";
            this.ulZPhasorY.Text5 = null;
            // 
            // usTitleModule
            // 
            this.usTitleModule.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleModule.Controls.Add(this.ulIAverage);
            this.usTitleModule.Controls.Add(this.ulPTotal);
            this.usTitleModule.Controls.Add(this.ulPfTotal);
            this.usTitleModule.Controls.Add(this.ulPENetTotal);
            this.usTitleModule.Controls.Add(this.ulTemperature);
            this.usTitleModule.Controls.Add(this.ulZctValidity);
            this.usTitleModule.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleModule.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleModule.Location = new System.Drawing.Point(10, 624);
            this.usTitleModule.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleModule.Name = "usTitleModule";
            this.usTitleModule.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleModule.Size = new System.Drawing.Size(416, 180);
            this.usTitleModule.TabIndex = 8;
            this.usTitleModule.Title = "Module";
            // 
            // ulIAverage
            // 
            this.ulIAverage.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIAverage.AllowNarrowSetWidth = true;
            this.ulIAverage.BackColor = System.Drawing.Color.White;
            this.ulIAverage.BackColor1 = System.Drawing.Color.Empty;
            this.ulIAverage.BackColor2 = System.Drawing.Color.Empty;
            this.ulIAverage.BackColor3 = System.Drawing.Color.Empty;
            this.ulIAverage.BackColor4 = System.Drawing.Color.Empty;
            this.ulIAverage.BackColor5 = System.Drawing.Color.Empty;
            this.ulIAverage.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIAverage.ColCount = 1;
            this.ulIAverage.ColHeaderWidth = 200;
            this.ulIAverage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIAverage.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIAverage.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIAverage.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIAverage.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIAverage.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIAverage.Location = new System.Drawing.Point(9, 33);
            this.ulIAverage.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulIAverage.MaxRatio = 0.9F;
            this.ulIAverage.Name = "ulIAverage";
            this.ulIAverage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIAverage.Size = new System.Drawing.Size(399, 23);
            this.ulIAverage.TabIndex = 1;
            this.ulIAverage.Text = "Average Current [A]";
            this.ulIAverage.Text1 = "";
            this.ulIAverage.Text2 = "";
            this.ulIAverage.Text3 = "";
            this.ulIAverage.Text4 = "";
            this.ulIAverage.Text5 = null;
            // 
            // ulPTotal
            // 
            this.ulPTotal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPTotal.AllowNarrowSetWidth = true;
            this.ulPTotal.BackColor = System.Drawing.Color.White;
            this.ulPTotal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPTotal.BackColor2 = System.Drawing.Color.Empty;
            this.ulPTotal.BackColor3 = System.Drawing.Color.Empty;
            this.ulPTotal.BackColor4 = System.Drawing.Color.Empty;
            this.ulPTotal.BackColor5 = System.Drawing.Color.Empty;
            this.ulPTotal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPTotal.ColCount = 1;
            this.ulPTotal.ColHeaderWidth = 200;
            this.ulPTotal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPTotal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPTotal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPTotal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPTotal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPTotal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPTotal.Location = new System.Drawing.Point(9, 56);
            this.ulPTotal.Margin = new System.Windows.Forms.Padding(0);
            this.ulPTotal.MaxRatio = 0.9F;
            this.ulPTotal.Name = "ulPTotal";
            this.ulPTotal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPTotal.Size = new System.Drawing.Size(399, 23);
            this.ulPTotal.TabIndex = 2;
            this.ulPTotal.Text = "Total Power [W]";
            this.ulPTotal.Text1 = "";
            this.ulPTotal.Text2 = "";
            this.ulPTotal.Text3 = "";
            this.ulPTotal.Text4 = "";
            this.ulPTotal.Text5 = null;
            // 
            // ulPfTotal
            // 
            this.ulPfTotal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfTotal.AllowNarrowSetWidth = true;
            this.ulPfTotal.BackColor = System.Drawing.Color.White;
            this.ulPfTotal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfTotal.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfTotal.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfTotal.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfTotal.BackColor5 = System.Drawing.Color.Empty;
            this.ulPfTotal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPfTotal.ColCount = 1;
            this.ulPfTotal.ColHeaderWidth = 200;
            this.ulPfTotal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfTotal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfTotal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfTotal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfTotal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfTotal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfTotal.Location = new System.Drawing.Point(9, 79);
            this.ulPfTotal.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfTotal.MaxRatio = 0.9F;
            this.ulPfTotal.Name = "ulPfTotal";
            this.ulPfTotal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfTotal.Size = new System.Drawing.Size(399, 23);
            this.ulPfTotal.TabIndex = 3;
            this.ulPfTotal.Text = "Total Power Factor";
            this.ulPfTotal.Text1 = "";
            this.ulPfTotal.Text2 = "";
            this.ulPfTotal.Text3 = "";
            this.ulPfTotal.Text4 = "";
            this.ulPfTotal.Text5 = null;
            // 
            // ulPENetTotal
            // 
            this.ulPENetTotal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPENetTotal.AllowNarrowSetWidth = true;
            this.ulPENetTotal.BackColor = System.Drawing.Color.White;
            this.ulPENetTotal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPENetTotal.BackColor2 = System.Drawing.Color.Empty;
            this.ulPENetTotal.BackColor3 = System.Drawing.Color.Empty;
            this.ulPENetTotal.BackColor4 = System.Drawing.Color.Empty;
            this.ulPENetTotal.BackColor5 = System.Drawing.Color.Empty;
            this.ulPENetTotal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPENetTotal.ColCount = 1;
            this.ulPENetTotal.ColHeaderWidth = 200;
            this.ulPENetTotal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENetTotal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENetTotal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENetTotal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENetTotal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENetTotal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENetTotal.Location = new System.Drawing.Point(9, 102);
            this.ulPENetTotal.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENetTotal.MaxRatio = 0.9F;
            this.ulPENetTotal.Name = "ulPENetTotal";
            this.ulPENetTotal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPENetTotal.Size = new System.Drawing.Size(399, 23);
            this.ulPENetTotal.TabIndex = 4;
            this.ulPENetTotal.Text = "Total Net Energy";
            this.ulPENetTotal.Text1 = "";
            this.ulPENetTotal.Text2 = "";
            this.ulPENetTotal.Text3 = "";
            this.ulPENetTotal.Text4 = "";
            this.ulPENetTotal.Text5 = null;
            // 
            // ulTemperature
            // 
            this.ulTemperature.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemperature.AllowNarrowSetWidth = true;
            this.ulTemperature.BackColor = System.Drawing.Color.White;
            this.ulTemperature.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemperature.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemperature.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemperature.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemperature.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemperature.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemperature.ColCount = 1;
            this.ulTemperature.ColHeaderWidth = 200;
            this.ulTemperature.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemperature.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemperature.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemperature.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemperature.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemperature.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemperature.Location = new System.Drawing.Point(9, 125);
            this.ulTemperature.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemperature.MaxRatio = 0.9F;
            this.ulTemperature.Name = "ulTemperature";
            this.ulTemperature.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemperature.Size = new System.Drawing.Size(399, 23);
            this.ulTemperature.TabIndex = 5;
            this.ulTemperature.Text = "Temperature [?]";
            this.ulTemperature.Text1 = "";
            this.ulTemperature.Text2 = "";
            this.ulTemperature.Text3 = "";
            this.ulTemperature.Text4 = "";
            this.ulTemperature.Text5 = null;
            // 
            // ulZctValidity
            // 
            this.ulZctValidity.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZctValidity.AllowNarrowSetWidth = true;
            this.ulZctValidity.BackColor = System.Drawing.Color.White;
            this.ulZctValidity.BackColor1 = System.Drawing.Color.Empty;
            this.ulZctValidity.BackColor2 = System.Drawing.Color.Empty;
            this.ulZctValidity.BackColor3 = System.Drawing.Color.Empty;
            this.ulZctValidity.BackColor4 = System.Drawing.Color.Empty;
            this.ulZctValidity.BackColor5 = System.Drawing.Color.Empty;
            this.ulZctValidity.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZctValidity.ColCount = 1;
            this.ulZctValidity.ColHeaderWidth = 200;
            this.ulZctValidity.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZctValidity.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZctValidity.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZctValidity.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZctValidity.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZctValidity.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZctValidity.Location = new System.Drawing.Point(9, 148);
            this.ulZctValidity.Margin = new System.Windows.Forms.Padding(0);
            this.ulZctValidity.MaxRatio = 0.9F;
            this.ulZctValidity.Name = "ulZctValidity";
            this.ulZctValidity.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZctValidity.Size = new System.Drawing.Size(399, 23);
            this.ulZctValidity.TabIndex = 6;
            this.ulZctValidity.Text = "ZCT Validity";
            this.ulZctValidity.Text1 = "";
            this.ulZctValidity.Text2 = "";
            this.ulZctValidity.Text3 = "";
            this.ulZctValidity.Text4 = "";
            this.ulZctValidity.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Controls.Add(this.userShape4);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.userShape5);
            this.pSummary.Controls.Add(this.usbPENet);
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
            this.usTopMin.Text = "CMS 1P3F";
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
            this.userShape3.Text = "Current";
            this.userShape3.UseGraphicPath = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbI.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbI.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbI.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbI.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbI.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbI.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbI.Location = new System.Drawing.Point(311, 16);
            this.usbI.Margin = new System.Windows.Forms.Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new System.Drawing.Size(115, 24);
            this.usbI.TabIndex = 2;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = "Average";
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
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
            this.userShape4.Text = "Power";
            this.userShape4.UseGraphicPath = true;
            // 
            // usbP
            // 
            this.usbP.Alignment = System.Drawing.StringAlignment.Far;
            this.usbP.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbP.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbP.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbP.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbP.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbP.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbP.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbP.Location = new System.Drawing.Point(436, 16);
            this.usbP.Margin = new System.Windows.Forms.Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new System.Drawing.Size(115, 24);
            this.usbP.TabIndex = 4;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = "Total";
            this.usbP.Text3rd = "W";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape5.BorderCorner = 0;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(561, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(115, 16);
            this.userShape5.TabIndex = 5;
            this.userShape5.Text = "Energy";
            this.userShape5.UseGraphicPath = true;
            // 
            // usbPENet
            // 
            this.usbPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPENet.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbPENet.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbPENet.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbPENet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbPENet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbPENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPENet.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPENet.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPENet.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPENet.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPENet.Location = new System.Drawing.Point(561, 16);
            this.usbPENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbPENet.Name = "usbPENet";
            this.usbPENet.Size = new System.Drawing.Size(115, 24);
            this.usbPENet.TabIndex = 6;
            this.usbPENet.TabStop = false;
            this.usbPENet.Text = "0.000";
            this.usbPENet.Text1st = null;
            this.usbPENet.Text2nd = "Total Net";
            this.usbPENet.Text3rd = null;
            this.usbPENet.UseGraphicPath = true;
            this.usbPENet.UseGraphicPath1st = true;
            // 
            // MeasCm1P3FAcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1P3FAcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 856);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleDemand.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.usTitleLeakage.ResumeLayout(false);
            this.usTitleModule.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserButtonSide ubClose;
        private UserButtonSide ubMinimize;
        private UserMenuTitle usTopMax;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulHeaderCurrent;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulIThd;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulCrest;
        private UserLabelQuintuple ulK;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIPhasorX;
        private UserLabelQuintuple ulIPhasorY;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulHeaderPower;
        private UserLabelQuintuple ulP;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulPf;
        private UserLabelQuintuple ulDPf;
        private UserLabelQuintuple ulPfState;
        private UserLabelQuintuple ulMccb;
        private UserGroupPanel usTitleDemand;
        private UserLabelQuintuple ulHeaderDemand;
        private UserLabelQuintuple ulIDemand;
        private UserLabelQuintuple ulPDemand;
        private UserGroupPanel usTitleEnergy;
        private UserLabelQuintuple ulHeaderEnergy;
        private UserLabelQuintuple ulPERec;
        private UserLabelQuintuple ulPEDel;
        private UserLabelQuintuple ulPESum;
        private UserLabelQuintuple ulPENet;
        private UserLabelQuintuple ulQEQ1;
        private UserLabelQuintuple ulQEQ2;
        private UserLabelQuintuple ulQEQ3;
        private UserLabelQuintuple ulQEQ4;
        private UserLabelQuintuple ulQERec;
        private UserLabelQuintuple ulQEDel;
        private UserLabelQuintuple ulQESum;
        private UserLabelQuintuple ulQENet;
        private UserLabelQuintuple ulSE;
        private UserGroupPanel usTitleLeakage;
        private UserLabelQuintuple ulHeaderLeakage;
        private UserLabelQuintuple ulZ;
        private UserLabelQuintuple ulZFund;
        private UserLabelQuintuple ulZPeakWave;
        private UserLabelQuintuple ulZPeakCycle;
        private UserLabelQuintuple ulZFundPeakCycle;
        private UserLabelQuintuple ulZAngle;
        private UserLabelQuintuple ulZPhasorX;
        private UserLabelQuintuple ulZPhasorY;
        private UserGroupPanel usTitleModule;
        private UserLabelQuintuple ulIAverage;
        private UserLabelQuintuple ulPTotal;
        private UserLabelQuintuple ulPfTotal;
        private UserLabelQuintuple ulPENetTotal;
        private UserLabelQuintuple ulTemperature;
        private UserLabelQuintuple ulZctValidity;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubCloseAlter;
        private UserButtonSide ubMaximize;
        private UserShape userShape3;
        private UserBoardAlter usbI;
        private UserShape userShape4;
        private UserBoardAlter usbP;
        private UserShape userShape5;
        private UserBoardAlter usbPENet;
    }
}
