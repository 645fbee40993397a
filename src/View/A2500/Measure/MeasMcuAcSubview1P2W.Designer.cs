using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasMcuAcSubview1P2W
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code



        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVFreq = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinSub = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.usbVAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ulVLNPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pMain.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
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
            this.pMain.Controls.Add(this.usTitleVFreq);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 159);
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
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorX);
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorY);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple1);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLNAngle);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new System.Drawing.Size(416, 119);
            this.usTitleVLN.TabIndex = 3;
            this.usTitleVLN.Title = "Voltage Phase";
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
            this.userLabelQuintuple1.ColHeaderWidth = 118;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(222, 33);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(185, 11);
            this.userLabelQuintuple1.TabIndex = 5;
            this.userLabelQuintuple1.Text1 = "A";
            this.userLabelQuintuple1.Text2 = "";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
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
            this.ulVLNHeader1.ColHeaderWidth = 118;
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
            this.ulVLNHeader1.Size = new System.Drawing.Size(185, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "";
            this.ulVLNHeader1.Text3 = "";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ulVFundLN
            // 
            this.ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN.AllowNarrowSetWidth = true;
            this.ulVFundLN.BackColor = System.Drawing.Color.White;
            this.ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN.ColCount = 1;
            this.ulVFundLN.ColHeaderWidth = 118;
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
            this.ulVFundLN.Size = new System.Drawing.Size(185, 23);
            this.ulVFundLN.TabIndex = 2;
            this.ulVFundLN.Text = "Fund. Voltage [V]";
            this.ulVFundLN.Text1 = "";
            this.ulVFundLN.Text2 = "";
            this.ulVFundLN.Text3 = "";
            this.ulVFundLN.Text4 = "";
            this.ulVFundLN.Text5 = null;
            // 
            // ulVFundLNAngle
            // 
            this.ulVFundLNAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNAngle.AllowNarrowSetWidth = true;
            this.ulVFundLNAngle.BackColor = System.Drawing.Color.White;
            this.ulVFundLNAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.ColCount = 1;
            this.ulVFundLNAngle.ColHeaderWidth = 118;
            this.ulVFundLNAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.Location = new System.Drawing.Point(222, 44);
            this.ulVFundLNAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNAngle.MaxRatio = 0.9F;
            this.ulVFundLNAngle.Name = "ulVFundLNAngle";
            this.ulVFundLNAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLNAngle.Size = new System.Drawing.Size(185, 23);
            this.ulVFundLNAngle.TabIndex = 4;
            this.ulVFundLNAngle.Text = "Voltage Angle [deg]";
            this.ulVFundLNAngle.Text1 = "";
            this.ulVFundLNAngle.Text2 = "";
            this.ulVFundLNAngle.Text3 = "";
            this.ulVFundLNAngle.Text4 = "";
            this.ulVFundLNAngle.Text5 = null;
            // 
            // ulVThdLN
            // 
            this.ulVThdLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLN.AllowNarrowSetWidth = true;
            this.ulVThdLN.BackColor = System.Drawing.Color.White;
            this.ulVThdLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.ColCount = 1;
            this.ulVThdLN.ColHeaderWidth = 118;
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
            this.ulVThdLN.Size = new System.Drawing.Size(185, 23);
            this.ulVThdLN.TabIndex = 3;
            this.ulVThdLN.Text = "Voltage THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = System.Drawing.Color.White;
            this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN.ColCount = 1;
            this.ulVLN.ColHeaderWidth = 118;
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
            this.ulVLN.Size = new System.Drawing.Size(185, 23);
            this.ulVLN.TabIndex = 1;
            this.ulVLN.Text = "Voltage [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // usTitleVFreq
            // 
            this.usTitleVFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Controls.Add(this.ulFreq);
            this.usTitleVFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Location = new System.Drawing.Point(436, 30);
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
            this.ulFreq.Size = new System.Drawing.Size(185, 23);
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
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.userShape4);
            this.pSummary.Controls.Add(this.usbFreq);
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
            this.usTopMinSub.TabIndex = 12;
            this.usTopMinSub.Text = "Wiring 1P2W";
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
            this.userShape4.TabIndex = 4;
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
            this.usbFreq.TabIndex = 5;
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
            this.usbVAverage.Location = new System.Drawing.Point(311, 16);
            this.usbVAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Name = "usbVAverage";
            this.usbVAverage.Size = new System.Drawing.Size(115, 24);
            this.usbVAverage.TabIndex = 3;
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
            // ulVLNPhasorX
            // 
            this.ulVLNPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNPhasorX.AllowNarrowSetWidth = true;
            this.ulVLNPhasorX.BackColor = System.Drawing.Color.White;
            this.ulVLNPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.ColCount = 1;
            this.ulVLNPhasorX.ColHeaderWidth = 118;
            this.ulVLNPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.IsSplit = true;
            this.ulVLNPhasorX.Location = new System.Drawing.Point(222, 67);
            this.ulVLNPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorX.MaxRatio = 0.9F;
            this.ulVLNPhasorX.Name = "ulVLNPhasorX";
            this.ulVLNPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNPhasorX.Size = new System.Drawing.Size(185, 23);
            this.ulVLNPhasorX.TabIndex = 23;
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
            this.ulVLNPhasorY.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.ColCount = 1;
            this.ulVLNPhasorY.ColHeaderWidth = 118;
            this.ulVLNPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.IsSplit = true;
            this.ulVLNPhasorY.Location = new System.Drawing.Point(222, 90);
            this.ulVLNPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorY.MaxRatio = 0.9F;
            this.ulVLNPhasorY.Name = "ulVLNPhasorY";
            this.ulVLNPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNPhasorY.Size = new System.Drawing.Size(185, 23);
            this.ulVLNPhasorY.TabIndex = 22;
            this.ulVLNPhasorY.Text = "Voltage_Phasor Imaginary [V]";
            this.ulVLNPhasorY.Text1 = "";
            this.ulVLNPhasorY.Text2 = "";
            this.ulVLNPhasorY.Text3 = "";
            this.ulVLNPhasorY.Text4 = "";
            this.ulVLNPhasorY.Text5 = null;
            // 
            // MeasMcuAcSubview1P2W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubview1P2W";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 201);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.usTitleVFreq.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserGroupPanel usTitleVFreq;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserBoardAlter usbVAverage;
        private UserBoardAlter usbFreq;
        private UserShape userShape4;
        private UserShape userShape3;
        private UserGroupPanel usTitleVLN;
        private UserLabelQuintuple ulVLNHeader1;
        private UserLabelQuintuple ulVFundLN;
        private UserLabelQuintuple ulVFundLNAngle;
        private UserLabelQuintuple ulVThdLN;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulFreq;
        private UserMenuTitle usTopMinSub;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple ulVLNPhasorX;
        private UserLabelQuintuple ulVLNPhasorY;

    }
}
