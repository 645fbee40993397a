namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasMcuAcSubviewPeak1P2W
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVLN_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVFundLN_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleVFreq_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNThd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVFundLN_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVLN_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleVFreq_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinSub = new LanvoNix.Presentation.UserMenuTitle();
            this.usAlterFreq = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterV2 = new LanvoNix.Presentation.UserButtonSide();
            this.usSummaryFreq = new LanvoNix.Presentation.UserShape();
            this.usSummaryVoltage = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.usbVAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleVLN_Min.SuspendLayout();
            this.usTitleVFreq_Min.SuspendLayout();
            this.usTitleVLN_Max.SuspendLayout();
            this.usTitleVFreq_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleVLN_Min);
            this.pMain.Controls.Add(this.usTitleVFreq_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN_Max);
            this.pMain.Controls.Add(this.usTitleVFreq_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 180);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVLN_Min
            // 
            this.usTitleVLN_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleVLN_Min.Controls.Add(this.ulVFundLN_Min);
            this.usTitleVLN_Min.Controls.Add(this.userLabelQuintuple1);
            this.usTitleVLN_Min.Controls.Add(this.ulVLN_Min);
            this.usTitleVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVLN_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.Location = new System.Drawing.Point(238, 30);
            this.usTitleVLN_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Min.Name = "usTitleVLN_Min";
            this.usTitleVLN_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Min.Size = new System.Drawing.Size(218, 140);
            this.usTitleVLN_Min.TabIndex = 6;
            this.usTitleVLN_Min.Title = "Voltage Phase Min";
            // 
            // ulVFundLN_Min
            // 
            this.ulVFundLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Min.AllowNarrowSetWidth = true;
            this.ulVFundLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN_Min.ColCount = 1;
            this.ulVFundLN_Min.ColHeaderWidth = 123;
            this.ulVFundLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Min.MaxRatio = 0.9F;
            this.ulVFundLN_Min.Name = "ulVFundLN_Min";
            this.ulVFundLN_Min.PortionDistance = 0F;
            this.ulVFundLN_Min.Size = new System.Drawing.Size(200, 27);
            this.ulVFundLN_Min.TabIndex = 2;
            this.ulVFundLN_Min.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Min.Text1 = "";
            this.ulVFundLN_Min.Text2 = "";
            this.ulVFundLN_Min.Text3 = "";
            this.ulVFundLN_Min.Text4 = "";
            this.ulVFundLN_Min.Text5 = null;
            this.ulVFundLN_Min.TextUnder1 = null;
            this.ulVFundLN_Min.TextUnder2 = null;
            this.ulVFundLN_Min.TextUnder3 = null;
            this.ulVFundLN_Min.TextUnder4 = null;
            this.ulVFundLN_Min.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.ColCount = 1;
            this.userLabelQuintuple1.ColHeaderWidth = 123;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(200, 11);
            this.userLabelQuintuple1.TabIndex = 0;
            this.userLabelQuintuple1.Text1 = "A";
            this.userLabelQuintuple1.Text2 = "";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ulVLN_Min
            // 
            this.ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Min.AllowNarrowSetWidth = true;
            this.ulVLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Min.ColCount = 1;
            this.ulVLN_Min.ColHeaderWidth = 123;
            this.ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Min.MaxRatio = 0.9F;
            this.ulVLN_Min.Name = "ulVLN_Min";
            this.ulVLN_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Min.PortionDistance = 0F;
            this.ulVLN_Min.Size = new System.Drawing.Size(200, 30);
            this.ulVLN_Min.TabIndex = 1;
            this.ulVLN_Min.Text = "Voltage [V]";
            this.ulVLN_Min.Text1 = "";
            this.ulVLN_Min.Text2 = "";
            this.ulVLN_Min.Text3 = "";
            this.ulVLN_Min.Text4 = "";
            this.ulVLN_Min.Text5 = null;
            this.ulVLN_Min.TextUnder1 = null;
            this.ulVLN_Min.TextUnder2 = null;
            this.ulVLN_Min.TextUnder3 = null;
            this.ulVLN_Min.TextUnder4 = null;
            this.ulVLN_Min.TextUnder5 = null;
            // 
            // usTitleVFreq_Min
            // 
            this.usTitleVFreq_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleVFreq_Min.Controls.Add(this.ulFreq_Min);
            this.usTitleVFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVFreq_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.Location = new System.Drawing.Point(694, 30);
            this.usTitleVFreq_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Min.Name = "usTitleVFreq_Min";
            this.usTitleVFreq_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Min.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Min.TabIndex = 8;
            this.usTitleVFreq_Min.Title = "Frequency Min";
            // 
            // ulFreq_Min
            // 
            this.ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Min.AllowNarrowSetWidth = true;
            this.ulFreq_Min.BackColor = System.Drawing.Color.White;
            this.ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.ColCount = 1;
            this.ulFreq_Min.ColHeaderWidth = 123;
            this.ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Min.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Min.MaxRatio = 0.9F;
            this.ulFreq_Min.Name = "ulFreq_Min";
            this.ulFreq_Min.PortionDistance = 0F;
            this.ulFreq_Min.Size = new System.Drawing.Size(200, 27);
            this.ulFreq_Min.TabIndex = 0;
            this.ulFreq_Min.Text = "Frequency [Hz]";
            this.ulFreq_Min.Text1 = "";
            this.ulFreq_Min.Text2 = "";
            this.ulFreq_Min.Text3 = "";
            this.ulFreq_Min.Text4 = "";
            this.ulFreq_Min.Text5 = null;
            this.ulFreq_Min.TextUnder1 = null;
            this.ulFreq_Min.TextUnder2 = null;
            this.ulFreq_Min.TextUnder3 = null;
            this.ulFreq_Min.TextUnder4 = null;
            this.ulFreq_Min.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(900, 6);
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
            this.ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(883, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN_Max
            // 
            this.usTitleVLN_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLNThd_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Max);
            this.usTitleVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Max.Name = "usTitleVLN_Max";
            this.usTitleVLN_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Max.Size = new System.Drawing.Size(218, 140);
            this.usTitleVLN_Max.TabIndex = 3;
            this.usTitleVLN_Max.Title = "Voltage Phase Max";
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader1.ColCount = 1;
            this.ulVLNHeader1.ColHeaderWidth = 123;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(200, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "";
            this.ulVLNHeader1.Text3 = "";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ulVFundLNThd_Max
            // 
            this.ulVFundLNThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            this.ulVFundLNThd_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLNThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.ColCount = 1;
            this.ulVFundLNThd_Max.ColHeaderWidth = 123;
            this.ulVFundLNThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNThd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLNThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVFundLNThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNThd_Max.MaxRatio = 0.9F;
            this.ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            this.ulVFundLNThd_Max.PortionDistance = 0F;
            this.ulVFundLNThd_Max.Size = new System.Drawing.Size(200, 27);
            this.ulVFundLNThd_Max.TabIndex = 3;
            this.ulVFundLNThd_Max.Text = "Voltage THD [%]";
            this.ulVFundLNThd_Max.Text1 = "";
            this.ulVFundLNThd_Max.Text2 = "";
            this.ulVFundLNThd_Max.Text3 = "";
            this.ulVFundLNThd_Max.Text4 = "";
            this.ulVFundLNThd_Max.Text5 = null;
            this.ulVFundLNThd_Max.TextUnder1 = null;
            this.ulVFundLNThd_Max.TextUnder2 = null;
            this.ulVFundLNThd_Max.TextUnder3 = null;
            this.ulVFundLNThd_Max.TextUnder4 = null;
            this.ulVFundLNThd_Max.TextUnder5 = null;
            // 
            // ulVFundLN_Max
            // 
            this.ulVFundLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Max.AllowNarrowSetWidth = true;
            this.ulVFundLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN_Max.ColCount = 1;
            this.ulVFundLN_Max.ColHeaderWidth = 123;
            this.ulVFundLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Max.MaxRatio = 0.9F;
            this.ulVFundLN_Max.Name = "ulVFundLN_Max";
            this.ulVFundLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN_Max.PortionDistance = 0F;
            this.ulVFundLN_Max.Size = new System.Drawing.Size(200, 30);
            this.ulVFundLN_Max.TabIndex = 2;
            this.ulVFundLN_Max.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Max.Text1 = "";
            this.ulVFundLN_Max.Text2 = "";
            this.ulVFundLN_Max.Text3 = "";
            this.ulVFundLN_Max.Text4 = "";
            this.ulVFundLN_Max.Text5 = null;
            this.ulVFundLN_Max.TextUnder1 = null;
            this.ulVFundLN_Max.TextUnder2 = null;
            this.ulVFundLN_Max.TextUnder3 = null;
            this.ulVFundLN_Max.TextUnder4 = null;
            this.ulVFundLN_Max.TextUnder5 = null;
            // 
            // ulVLN_Max
            // 
            this.ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Max.AllowNarrowSetWidth = true;
            this.ulVLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Max.ColCount = 1;
            this.ulVLN_Max.ColHeaderWidth = 123;
            this.ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Max.MaxRatio = 0.9F;
            this.ulVLN_Max.Name = "ulVLN_Max";
            this.ulVLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Max.PortionDistance = 0F;
            this.ulVLN_Max.Size = new System.Drawing.Size(200, 30);
            this.ulVLN_Max.TabIndex = 1;
            this.ulVLN_Max.Text = "Voltage [V]";
            this.ulVLN_Max.Text1 = "";
            this.ulVLN_Max.Text2 = "";
            this.ulVLN_Max.Text3 = "";
            this.ulVLN_Max.Text4 = "";
            this.ulVLN_Max.Text5 = null;
            this.ulVLN_Max.TextUnder1 = null;
            this.ulVLN_Max.TextUnder2 = null;
            this.ulVLN_Max.TextUnder3 = null;
            this.ulVLN_Max.TextUnder4 = null;
            this.ulVLN_Max.TextUnder5 = null;
            // 
            // usTitleVFreq_Max
            // 
            this.usTitleVFreq_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Controls.Add(this.ulFreq_Max);
            this.usTitleVFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitleVFreq_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
            this.usTitleVFreq_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Max.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Max.TabIndex = 5;
            this.usTitleVFreq_Max.Title = "Frequency Max";
            // 
            // ulFreq_Max
            // 
            this.ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Max.AllowNarrowSetWidth = true;
            this.ulFreq_Max.BackColor = System.Drawing.Color.White;
            this.ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.ColCount = 1;
            this.ulFreq_Max.ColHeaderWidth = 123;
            this.ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Max.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Max.MaxRatio = 0.9F;
            this.ulFreq_Max.Name = "ulFreq_Max";
            this.ulFreq_Max.PortionDistance = 0F;
            this.ulFreq_Max.Size = new System.Drawing.Size(200, 27);
            this.ulFreq_Max.TabIndex = 0;
            this.ulFreq_Max.Text = "Frequency [Hz]";
            this.ulFreq_Max.Text1 = "";
            this.ulFreq_Max.Text2 = "";
            this.ulFreq_Max.Text3 = "";
            this.ulFreq_Max.Text4 = "";
            this.ulFreq_Max.Text5 = null;
            this.ulFreq_Max.TextUnder1 = null;
            this.ulFreq_Max.TextUnder2 = null;
            this.ulFreq_Max.TextUnder3 = null;
            this.ulFreq_Max.TextUnder4 = null;
            this.ulFreq_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.usAlterFreq);
            this.pSummary.Controls.Add(this.usAlterV2);
            this.pSummary.Controls.Add(this.usSummaryFreq);
            this.pSummary.Controls.Add(this.usSummaryVoltage);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usbVAverage);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTopMinSub
            // 
            this.usTopMinSub.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinSub.BorderColor = System.Drawing.Color.White;
            this.usTopMinSub.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinSub.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMinSub.Location = new System.Drawing.Point(5, 22);
            this.usTopMinSub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinSub.Name = "usTopMinSub";
            this.usTopMinSub.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinSub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTopMinSub.Size = new System.Drawing.Size(288, 18);
            this.usTopMinSub.TabIndex = 13;
            this.usTopMinSub.Text = "Wiring 1P2W";
            // 
            // usAlterFreq
            // 
            this.usAlterFreq.AllowNarrowSetWidth = true;
            this.usAlterFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(155)))), ((int)(((byte)(197)))));
            this.usAlterFreq.BorderCorner = 0;
            this.usAlterFreq.BorderWidth = 0;
            this.usAlterFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterFreq.ForeColor = System.Drawing.Color.White;
            this.usAlterFreq.Location = new System.Drawing.Point(552, 0);
            this.usAlterFreq.Name = "usAlterFreq";
            this.usAlterFreq.Offset = new System.Drawing.Point(0, 1);
            this.usAlterFreq.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterFreq.Size = new System.Drawing.Size(29, 16);
            this.usAlterFreq.TabIndex = 6;
            this.usAlterFreq.TabStop = false;
            this.usAlterFreq.Text = "Max";
            this.usAlterFreq.UseGraphicPath = true;
            this.usAlterFreq.Click += new System.EventHandler(this.UsAlterFreq_Click);
            // 
            // usAlterV2
            // 
            this.usAlterV2.AllowNarrowSetWidth = true;
            this.usAlterV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(155)))), ((int)(((byte)(197)))));
            this.usAlterV2.BorderCorner = 0;
            this.usAlterV2.BorderWidth = 0;
            this.usAlterV2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterV2.ForeColor = System.Drawing.Color.White;
            this.usAlterV2.Location = new System.Drawing.Point(427, 0);
            this.usAlterV2.Name = "usAlterV2";
            this.usAlterV2.Offset = new System.Drawing.Point(0, 1);
            this.usAlterV2.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterV2.Size = new System.Drawing.Size(29, 16);
            this.usAlterV2.TabIndex = 3;
            this.usAlterV2.TabStop = false;
            this.usAlterV2.Text = "Max";
            this.usAlterV2.UseGraphicPath = true;
            this.usAlterV2.Click += new System.EventHandler(this.UsAlterV2_Click);
            // 
            // usSummaryFreq
            // 
            this.usSummaryFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryFreq.BorderCorner = 0;
            this.usSummaryFreq.CustomObject = null;
            this.usSummaryFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryFreq.Location = new System.Drawing.Point(466, 0);
            this.usSummaryFreq.Name = "usSummaryFreq";
            this.usSummaryFreq.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryFreq.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryFreq.Size = new System.Drawing.Size(115, 16);
            this.usSummaryFreq.TabIndex = 5;
            this.usSummaryFreq.Text = "Frequency";
            this.usSummaryFreq.UseGraphicPath = true;
            // 
            // usSummaryVoltage
            // 
            this.usSummaryVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryVoltage.BorderCorner = 0;
            this.usSummaryVoltage.CustomObject = null;
            this.usSummaryVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryVoltage.Location = new System.Drawing.Point(341, 0);
            this.usSummaryVoltage.Name = "usSummaryVoltage";
            this.usSummaryVoltage.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryVoltage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryVoltage.Size = new System.Drawing.Size(115, 16);
            this.usSummaryVoltage.TabIndex = 1;
            this.usSummaryVoltage.Text = "Voltage";
            this.usSummaryVoltage.UseGraphicPath = true;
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
            this.usbFreq.Location = new System.Drawing.Point(466, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(115, 24);
            this.usbFreq.TabIndex = 7;
            this.usbFreq.TabStop = false;
            this.usbFreq.Text = "0.000";
            this.usbFreq.Text1st = null;
            this.usbFreq.Text2nd = "Average";
            this.usbFreq.Text3rd = "Hz";
            this.usbFreq.UseGraphicPath = true;
            this.usbFreq.UseGraphicPath1st = true;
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
            this.usbVAverage.Location = new System.Drawing.Point(341, 16);
            this.usbVAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Name = "usbVAverage";
            this.usbVAverage.Size = new System.Drawing.Size(115, 24);
            this.usbVAverage.TabIndex = 4;
            this.usbVAverage.TabStop = false;
            this.usbVAverage.Text = "0.000";
            this.usbVAverage.Text1st = null;
            this.usbVAverage.Text2nd = null;
            this.usbVAverage.Text3rd = "V";
            this.usbVAverage.UseGraphicPath = true;
            this.usbVAverage.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 9;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(883, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 8;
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
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasMcuAcSubviewPeak1P2W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubviewPeak1P2W";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 222);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN_Min.ResumeLayout(false);
            this.usTitleVFreq_Min.ResumeLayout(false);
            this.usTitleVLN_Max.ResumeLayout(false);
            this.usTitleVFreq_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private Presentation.UserLabelQuintupleMulti ulVLN_Max;
        private Presentation.UserLabelQuintupleMulti ulVFundLNThd_Max;
        private Presentation.UserLabelQuintupleMulti ulFreq_Max;
        private Presentation.UserLabelQuintuple ulVLNHeader1;
        private Presentation.UserGroupPanel usTitleVFreq_Max;
        private Presentation.UserGroupPanel usTitleVLN_Max;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserGroupPanel usTitleVLN_Min;
        private Presentation.UserLabelQuintuple userLabelQuintuple1;
        private Presentation.UserLabelQuintupleMulti ulVLN_Min;
        private Presentation.UserGroupPanel usTitleVFreq_Min;
        private Presentation.UserLabelQuintupleMulti ulFreq_Min;
        private Presentation.UserLabelQuintupleMulti ulVFundLN_Min;
        private Presentation.UserLabelQuintupleMulti ulVFundLN_Max;
        private Presentation.UserShape usSummaryFreq;
        private Presentation.UserShape usSummaryVoltage;
        private Presentation.UserBoardAlter usbFreq;
        private Presentation.UserBoardAlter usbVAverage;
        private Presentation.UserButtonSide usAlterV2;
        private Presentation.UserButtonSide usAlterFreq;
        private Presentation.UserMenuTitle usTopMinSub;
    }
}
