namespace LanvoNix.View.A3700N.Measure
{
    public partial class MeasMainSubview
    {
        private void InitializeComponent() {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.ulQEQ4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulSDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleDemand = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIResidual = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFundAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulISeqRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTemp = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple7 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVResidual = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVSeqRmsLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVLL = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVLLUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLLAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVSeqRmsLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterV = new LanvoNix.Presentation.UserButtonSide();
            this.userShape6 = new LanvoNix.Presentation.UserShape();
            this.usbPTotal = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape5 = new LanvoNix.Presentation.UserShape();
            this.usbIAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.usbVAverage = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pMain.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitleDemand.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.usTitleVLL.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitleDemand);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.Controls.Add(this.usTitleVLL);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1048, 600);
            this.pMain.TabIndex = 1;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Controls.Add(this.userShape2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ4);
            this.usTitleEnergy.Controls.Add(this.ulQEQ3);
            this.usTitleEnergy.Controls.Add(this.ulQEQ2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ1);
            this.usTitleEnergy.Controls.Add(this.userShape1);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Controls.Add(this.ulPESum);
            this.usTitleEnergy.Controls.Add(this.ulPENet);
            this.usTitleEnergy.Controls.Add(this.ulPEDel);
            this.usTitleEnergy.Controls.Add(this.ulPERec);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(702, 346);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(336, 202);
            this.usTitleEnergy.TabIndex = 7;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulSE.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSE.ColCount = 1;
            this.ulSE.ColHeaderWidth = 86;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSE.Location = new System.Drawing.Point(9, 172);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.MaxRatioSub = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new System.Drawing.Size(150, 20);
            this.ulSE.TabIndex = 23;
            this.ulSE.Text = "Energy [ ?? ]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape2.Location = new System.Drawing.Point(9, 152);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(150, 15);
            this.userShape2.TabIndex = 22;
            this.userShape2.Text = "Apparent Energy";
            this.userShape2.UseGraphicPath = true;
            // 
            // ulQEQ4
            // 
            this.ulQEQ4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ4.AllowNarrowSetWidth = true;
            this.ulQEQ4.BackColor = System.Drawing.Color.White;
            this.ulQEQ4.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ4.ColCount = 1;
            this.ulQEQ4.ColHeaderWidth = 86;
            this.ulQEQ4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ4.Location = new System.Drawing.Point(177, 122);
            this.ulQEQ4.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ4.MaxRatio = 0.9F;
            this.ulQEQ4.MaxRatioSub = 0.9F;
            this.ulQEQ4.Name = "ulQEQ4";
            this.ulQEQ4.Size = new System.Drawing.Size(150, 20);
            this.ulQEQ4.TabIndex = 21;
            this.ulQEQ4.Text = "Quad4 [ ?? ]";
            this.ulQEQ4.Text1 = "";
            this.ulQEQ4.Text2 = "";
            this.ulQEQ4.Text3 = "";
            this.ulQEQ4.Text4 = "";
            this.ulQEQ4.Text5 = null;
            // 
            // ulQEQ3
            // 
            this.ulQEQ3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ3.AllowNarrowSetWidth = true;
            this.ulQEQ3.BackColor = System.Drawing.Color.White;
            this.ulQEQ3.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ3.ColCount = 1;
            this.ulQEQ3.ColHeaderWidth = 86;
            this.ulQEQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ3.Location = new System.Drawing.Point(177, 99);
            this.ulQEQ3.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ3.MaxRatio = 0.9F;
            this.ulQEQ3.MaxRatioSub = 0.9F;
            this.ulQEQ3.Name = "ulQEQ3";
            this.ulQEQ3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ3.Size = new System.Drawing.Size(150, 23);
            this.ulQEQ3.TabIndex = 20;
            this.ulQEQ3.Text = "Quad3 [ ?? ]";
            this.ulQEQ3.Text1 = "";
            this.ulQEQ3.Text2 = "";
            this.ulQEQ3.Text3 = "";
            this.ulQEQ3.Text4 = "";
            this.ulQEQ3.Text5 = null;
            // 
            // ulQEQ2
            // 
            this.ulQEQ2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ2.AllowNarrowSetWidth = true;
            this.ulQEQ2.BackColor = System.Drawing.Color.White;
            this.ulQEQ2.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ2.ColCount = 1;
            this.ulQEQ2.ColHeaderWidth = 86;
            this.ulQEQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ2.Location = new System.Drawing.Point(177, 76);
            this.ulQEQ2.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ2.MaxRatio = 0.9F;
            this.ulQEQ2.MaxRatioSub = 0.9F;
            this.ulQEQ2.Name = "ulQEQ2";
            this.ulQEQ2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ2.Size = new System.Drawing.Size(150, 23);
            this.ulQEQ2.TabIndex = 19;
            this.ulQEQ2.Text = "Quad2 [ ?? ]";
            this.ulQEQ2.Text1 = "";
            this.ulQEQ2.Text2 = "";
            this.ulQEQ2.Text3 = "";
            this.ulQEQ2.Text4 = "";
            this.ulQEQ2.Text5 = null;
            // 
            // ulQEQ1
            // 
            this.ulQEQ1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ1.AllowNarrowSetWidth = true;
            this.ulQEQ1.BackColor = System.Drawing.Color.White;
            this.ulQEQ1.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEQ1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEQ1.ColCount = 1;
            this.ulQEQ1.ColHeaderWidth = 86;
            this.ulQEQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ1.Location = new System.Drawing.Point(177, 53);
            this.ulQEQ1.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ1.MaxRatio = 0.9F;
            this.ulQEQ1.MaxRatioSub = 0.9F;
            this.ulQEQ1.Name = "ulQEQ1";
            this.ulQEQ1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ1.Size = new System.Drawing.Size(150, 23);
            this.ulQEQ1.TabIndex = 18;
            this.ulQEQ1.Text = "Quad1 [ ?? ]";
            this.ulQEQ1.Text1 = "";
            this.ulQEQ1.Text2 = "";
            this.ulQEQ1.Text3 = "";
            this.ulQEQ1.Text4 = "";
            this.ulQEQ1.Text5 = null;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape1.Location = new System.Drawing.Point(177, 33);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(150, 15);
            this.userShape1.TabIndex = 17;
            this.userShape1.Text = "Reactive Energy";
            this.userShape1.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(150, 15);
            this.usSubSwell.TabIndex = 12;
            this.usSubSwell.Text = "Active Energy";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = System.Drawing.Color.White;
            this.ulPESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPESum.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPESum.ColCount = 1;
            this.ulPESum.ColHeaderWidth = 86;
            this.ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPESum.Location = new System.Drawing.Point(9, 99);
            this.ulPESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.MaxRatioSub = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPESum.Size = new System.Drawing.Size(150, 23);
            this.ulPESum.TabIndex = 15;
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
            this.ulPENet.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPENet.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPENet.ColCount = 1;
            this.ulPENet.ColHeaderWidth = 86;
            this.ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENet.Location = new System.Drawing.Point(9, 122);
            this.ulPENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.MaxRatioSub = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPENet.Size = new System.Drawing.Size(150, 23);
            this.ulPENet.TabIndex = 16;
            this.ulPENet.Text = "Net [ ?? ]";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = System.Drawing.Color.White;
            this.ulPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPEDel.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPEDel.ColCount = 1;
            this.ulPEDel.ColHeaderWidth = 86;
            this.ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.Location = new System.Drawing.Point(9, 76);
            this.ulPEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.MaxRatioSub = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new System.Drawing.Size(150, 23);
            this.ulPEDel.TabIndex = 14;
            this.ulPEDel.Text = "Delivered [ ?? ]";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = System.Drawing.Color.White;
            this.ulPERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPERec.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPERec.ColCount = 1;
            this.ulPERec.ColHeaderWidth = 86;
            this.ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPERec.Location = new System.Drawing.Point(9, 53);
            this.ulPERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.MaxRatioSub = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPERec.Size = new System.Drawing.Size(150, 23);
            this.ulPERec.TabIndex = 13;
            this.ulPERec.Text = "Received [ ?? ]";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulSDemandPred);
            this.userGroupPanel1.Controls.Add(this.ulSDemand);
            this.userGroupPanel1.Controls.Add(this.ulQDemandPred);
            this.userGroupPanel1.Controls.Add(this.ulQDemand);
            this.userGroupPanel1.Controls.Add(this.ulPDemandPred);
            this.userGroupPanel1.Controls.Add(this.ulPDemand);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple9);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(702, 139);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(336, 197);
            this.userGroupPanel1.TabIndex = 9;
            this.userGroupPanel1.Title = "Power Demand";
            // 
            // ulSDemandPred
            // 
            this.ulSDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSDemandPred.AllowNarrowSetWidth = true;
            this.ulSDemandPred.BackColor = System.Drawing.Color.White;
            this.ulSDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulSDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulSDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulSDemandPred.BackColor4 = System.Drawing.Color.Empty;
            this.ulSDemandPred.BackColor5 = System.Drawing.Color.Empty;
            this.ulSDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSDemandPred.ColCount = 4;
            this.ulSDemandPred.ColHeaderWidth = 106;
            this.ulSDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSDemandPred.IsSplit = true;
            this.ulSDemandPred.Location = new System.Drawing.Point(9, 165);
            this.ulSDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulSDemandPred.MaxRatio = 0.9F;
            this.ulSDemandPred.Name = "ulSDemandPred";
            this.ulSDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulSDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulSDemandPred.Size = new System.Drawing.Size(318, 23);
            this.ulSDemandPred.TabIndex = 6;
            this.ulSDemandPred.Text = "Prediction Apparent Power [VA]";
            this.ulSDemandPred.Text1 = "";
            this.ulSDemandPred.Text2 = "";
            this.ulSDemandPred.Text3 = "";
            this.ulSDemandPred.Text4 = "";
            this.ulSDemandPred.Text5 = null;
            // 
            // ulSDemand
            // 
            this.ulSDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSDemand.AllowNarrowSetWidth = true;
            this.ulSDemand.BackColor = System.Drawing.Color.White;
            this.ulSDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSDemand.ColCount = 4;
            this.ulSDemand.ColHeaderWidth = 106;
            this.ulSDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSDemand.Location = new System.Drawing.Point(9, 90);
            this.ulSDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulSDemand.MaxRatio = 0.9F;
            this.ulSDemand.Name = "ulSDemand";
            this.ulSDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulSDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulSDemand.Size = new System.Drawing.Size(318, 23);
            this.ulSDemand.TabIndex = 3;
            this.ulSDemand.Text = "Apparent Power [VA]";
            this.ulSDemand.Text1 = "";
            this.ulSDemand.Text2 = "";
            this.ulSDemand.Text3 = "";
            this.ulSDemand.Text4 = "";
            this.ulSDemand.Text5 = null;
            // 
            // ulQDemandPred
            // 
            this.ulQDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQDemandPred.AllowNarrowSetWidth = true;
            this.ulQDemandPred.BackColor = System.Drawing.Color.White;
            this.ulQDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulQDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulQDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulQDemandPred.BackColor4 = System.Drawing.Color.Empty;
            this.ulQDemandPred.BackColor5 = System.Drawing.Color.Empty;
            this.ulQDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQDemandPred.ColCount = 4;
            this.ulQDemandPred.ColHeaderWidth = 106;
            this.ulQDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQDemandPred.IsSplit = true;
            this.ulQDemandPred.Location = new System.Drawing.Point(9, 142);
            this.ulQDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulQDemandPred.MaxRatio = 0.9F;
            this.ulQDemandPred.Name = "ulQDemandPred";
            this.ulQDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQDemandPred.Size = new System.Drawing.Size(318, 23);
            this.ulQDemandPred.TabIndex = 5;
            this.ulQDemandPred.Text = "Prediction Reactive Power [VAR]";
            this.ulQDemandPred.Text1 = "";
            this.ulQDemandPred.Text2 = "";
            this.ulQDemandPred.Text3 = "";
            this.ulQDemandPred.Text4 = "";
            this.ulQDemandPred.Text5 = null;
            // 
            // ulQDemand
            // 
            this.ulQDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQDemand.AllowNarrowSetWidth = true;
            this.ulQDemand.BackColor = System.Drawing.Color.White;
            this.ulQDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQDemand.ColCount = 4;
            this.ulQDemand.ColHeaderWidth = 106;
            this.ulQDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQDemand.Location = new System.Drawing.Point(9, 67);
            this.ulQDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulQDemand.MaxRatio = 0.9F;
            this.ulQDemand.Name = "ulQDemand";
            this.ulQDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQDemand.Size = new System.Drawing.Size(318, 23);
            this.ulQDemand.TabIndex = 2;
            this.ulQDemand.Text = "Reactive Power [VAR]";
            this.ulQDemand.Text1 = "";
            this.ulQDemand.Text2 = "";
            this.ulQDemand.Text3 = "";
            this.ulQDemand.Text4 = "";
            this.ulQDemand.Text5 = null;
            // 
            // ulPDemandPred
            // 
            this.ulPDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemandPred.AllowNarrowSetWidth = true;
            this.ulPDemandPred.BackColor = System.Drawing.Color.White;
            this.ulPDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDemandPred.ColCount = 4;
            this.ulPDemandPred.ColHeaderWidth = 106;
            this.ulPDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemandPred.IsSplit = true;
            this.ulPDemandPred.Location = new System.Drawing.Point(9, 119);
            this.ulPDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemandPred.MaxRatio = 0.9F;
            this.ulPDemandPred.Name = "ulPDemandPred";
            this.ulPDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPDemandPred.Size = new System.Drawing.Size(318, 23);
            this.ulPDemandPred.TabIndex = 4;
            this.ulPDemandPred.Text = "Prediction Active Power [W]";
            this.ulPDemandPred.Text1 = "";
            this.ulPDemandPred.Text2 = "";
            this.ulPDemandPred.Text3 = "";
            this.ulPDemandPred.Text4 = "";
            this.ulPDemandPred.Text5 = null;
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
            this.ulPDemand.ColCount = 4;
            this.ulPDemand.ColHeaderWidth = 106;
            this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.Location = new System.Drawing.Point(9, 44);
            this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPDemand.Size = new System.Drawing.Size(318, 23);
            this.ulPDemand.TabIndex = 1;
            this.ulPDemand.Text = "Active Power [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple9.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple9.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple9.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple9.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple9.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple9.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple9.TabIndex = 0;
            this.userLabelQuintuple9.Text1 = "A";
            this.userLabelQuintuple9.Text2 = "B";
            this.userLabelQuintuple9.Text3 = "C";
            this.userLabelQuintuple9.Text4 = "Total";
            this.userLabelQuintuple9.Text5 = "Tot Pred.";
            // 
            // usTitleDemand
            // 
            this.usTitleDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Controls.Add(this.userLabelQuintuple5);
            this.usTitleDemand.Controls.Add(this.ulIDemandPred);
            this.usTitleDemand.Controls.Add(this.ulIDemand);
            this.usTitleDemand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Location = new System.Drawing.Point(702, 30);
            this.usTitleDemand.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand.Name = "usTitleDemand";
            this.usTitleDemand.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand.Size = new System.Drawing.Size(336, 99);
            this.usTitleDemand.TabIndex = 6;
            this.usTitleDemand.Title = "Current Demand";
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 106;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple5.TabIndex = 0;
            this.userLabelQuintuple5.Text1 = "A";
            this.userLabelQuintuple5.Text2 = "B";
            this.userLabelQuintuple5.Text3 = "C";
            this.userLabelQuintuple5.Text4 = "Average";
            this.userLabelQuintuple5.Text5 = "Avg Pred.";
            // 
            // ulIDemandPred
            // 
            this.ulIDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemandPred.AllowNarrowSetWidth = true;
            this.ulIDemandPred.BackColor = System.Drawing.Color.White;
            this.ulIDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDemandPred.ColCount = 4;
            this.ulIDemandPred.ColHeaderWidth = 106;
            this.ulIDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemandPred.IsSplit = true;
            this.ulIDemandPred.Location = new System.Drawing.Point(9, 67);
            this.ulIDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemandPred.MaxRatio = 0.9F;
            this.ulIDemandPred.Name = "ulIDemandPred";
            this.ulIDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIDemandPred.Size = new System.Drawing.Size(318, 23);
            this.ulIDemandPred.TabIndex = 2;
            this.ulIDemandPred.Text = "Prediction Current [A]";
            this.ulIDemandPred.Text1 = "";
            this.ulIDemandPred.Text2 = "";
            this.ulIDemandPred.Text3 = "";
            this.ulIDemandPred.Text4 = "";
            this.ulIDemandPred.Text5 = null;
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
            this.ulIDemand.ColCount = 4;
            this.ulIDemand.ColHeaderWidth = 106;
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
            this.ulIDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIDemand.Size = new System.Drawing.Size(318, 23);
            this.ulIDemand.TabIndex = 1;
            this.ulIDemand.Text = "Current [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.userLabelQuintuple3);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(356, 377);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(336, 171);
            this.usTitlePower.TabIndex = 8;
            this.usTitlePower.Title = "Power";
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple3.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple3.ColCount = 4;
            this.userLabelQuintuple3.ColHeaderWidth = 106;
            this.userLabelQuintuple3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple3.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple3.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple3.TabIndex = 0;
            this.userLabelQuintuple3.Text1 = "A";
            this.userLabelQuintuple3.Text2 = "B";
            this.userLabelQuintuple3.Text3 = "C";
            this.userLabelQuintuple3.Text4 = "Total";
            this.userLabelQuintuple3.Text5 = "";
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
            this.ulQ.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 106;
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
            this.ulQ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(318, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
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
            this.ulPf.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPf.ColCount = 4;
            this.ulPf.ColHeaderWidth = 106;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(9, 136);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(318, 23);
            this.ulPf.TabIndex = 5;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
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
            this.ulPfState.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPfState.ColCount = 4;
            this.ulPfState.ColHeaderWidth = 106;
            this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState.Location = new System.Drawing.Point(9, 113);
            this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPfState.Size = new System.Drawing.Size(318, 23);
            this.ulPfState.TabIndex = 4;
            this.ulPfState.Text = "Phase Angle Status";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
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
            this.ulS.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 106;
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
            this.ulS.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulS.Size = new System.Drawing.Size(318, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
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
            this.ulP.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 106;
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
            this.ulP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulP.Size = new System.Drawing.Size(318, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple6);
            this.usTitleCurrent.Controls.Add(this.ulIResidual);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple1);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIFundAngle);
            this.usTitleCurrent.Controls.Add(this.ulISeqRms);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Controls.Add(this.ulIUnbalance);
            this.usTitleCurrent.Controls.Add(this.ulVLLHeader3);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple2);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(356, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(336, 337);
            this.usTitleCurrent.TabIndex = 5;
            this.usTitleCurrent.Title = "Current";
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 106;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(9, 294);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple6.TabIndex = 12;
            this.userLabelQuintuple6.Text1 = "";
            this.userLabelQuintuple6.Text2 = "Fund.";
            this.userLabelQuintuple6.Text3 = "";
            this.userLabelQuintuple6.Text4 = "";
            this.userLabelQuintuple6.Text5 = null;
            // 
            // ulIResidual
            // 
            this.ulIResidual.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIResidual.AllowNarrowSetWidth = true;
            this.ulIResidual.BackColor = System.Drawing.Color.White;
            this.ulIResidual.BackColor1 = System.Drawing.Color.Empty;
            this.ulIResidual.BackColor2 = System.Drawing.Color.Empty;
            this.ulIResidual.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIResidual.ColCount = 4;
            this.ulIResidual.ColHeaderWidth = 106;
            this.ulIResidual.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIResidual.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIResidual.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIResidual.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIResidual.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIResidual.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIResidual.Location = new System.Drawing.Point(9, 305);
            this.ulIResidual.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulIResidual.MaxRatio = 0.9F;
            this.ulIResidual.Name = "ulIResidual";
            this.ulIResidual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIResidual.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIResidual.Size = new System.Drawing.Size(318, 23);
            this.ulIResidual.TabIndex = 13;
            this.ulIResidual.Text = "Residual Current [A]";
            this.ulIResidual.Text1 = "";
            this.ulIResidual.Text2 = "";
            this.ulIResidual.Text3 = "";
            this.ulIResidual.Text4 = "";
            this.ulIResidual.Text5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Black;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Red;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.ColCount = 4;
            this.userLabelQuintuple1.ColHeaderWidth = 106;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple1.TabIndex = 0;
            this.userLabelQuintuple1.Text1 = "A";
            this.userLabelQuintuple1.Text2 = "B";
            this.userLabelQuintuple1.Text3 = "C";
            this.userLabelQuintuple1.Text4 = "Average";
            this.userLabelQuintuple1.Text5 = "Residual";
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
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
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
            this.ulI.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulI.Size = new System.Drawing.Size(318, 23);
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
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 106;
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
            this.ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(318, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIFundAngle
            // 
            this.ulIFundAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFundAngle.AllowNarrowSetWidth = true;
            this.ulIFundAngle.BackColor = System.Drawing.Color.White;
            this.ulIFundAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFundAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFundAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFundAngle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIFundAngle.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIFundAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIFundAngle.ColCount = 4;
            this.ulIFundAngle.ColHeaderWidth = 106;
            this.ulIFundAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFundAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFundAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFundAngle.Location = new System.Drawing.Point(9, 182);
            this.ulIFundAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFundAngle.MaxRatio = 0.9F;
            this.ulIFundAngle.Name = "ulIFundAngle";
            this.ulIFundAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFundAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIFundAngle.Size = new System.Drawing.Size(318, 23);
            this.ulIFundAngle.TabIndex = 7;
            this.ulIFundAngle.Text = "Fund. Angle [deg]";
            this.ulIFundAngle.Text1 = "";
            this.ulIFundAngle.Text2 = "";
            this.ulIFundAngle.Text3 = "";
            this.ulIFundAngle.Text4 = "";
            this.ulIFundAngle.Text5 = null;
            // 
            // ulISeqRms
            // 
            this.ulISeqRms.Alignment = System.Drawing.StringAlignment.Far;
            this.ulISeqRms.AllowNarrowSetWidth = true;
            this.ulISeqRms.BackColor = System.Drawing.Color.White;
            this.ulISeqRms.BackColor1 = System.Drawing.Color.Empty;
            this.ulISeqRms.BackColor2 = System.Drawing.Color.Empty;
            this.ulISeqRms.BackColor3 = System.Drawing.Color.Empty;
            this.ulISeqRms.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISeqRms.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISeqRms.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISeqRms.ColCount = 4;
            this.ulISeqRms.ColHeaderWidth = 106;
            this.ulISeqRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulISeqRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulISeqRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulISeqRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulISeqRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulISeqRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulISeqRms.Location = new System.Drawing.Point(9, 223);
            this.ulISeqRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulISeqRms.MaxRatio = 0.9F;
            this.ulISeqRms.Name = "ulISeqRms";
            this.ulISeqRms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulISeqRms.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulISeqRms.Size = new System.Drawing.Size(318, 23);
            this.ulISeqRms.TabIndex = 9;
            this.ulISeqRms.Text = "Sequence RMS [A]";
            this.ulISeqRms.Text1 = "";
            this.ulISeqRms.Text2 = "";
            this.ulISeqRms.Text3 = "";
            this.ulISeqRms.Text4 = "";
            this.ulISeqRms.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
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
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(318, 23);
            this.ulIThd.TabIndex = 3;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulCrest
            // 
            this.ulCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = System.Drawing.Color.White;
            this.ulCrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCrest.ColCount = 4;
            this.ulCrest.ColHeaderWidth = 106;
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
            this.ulCrest.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulCrest.Size = new System.Drawing.Size(318, 23);
            this.ulCrest.TabIndex = 5;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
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
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(318, 23);
            this.ulITdd.TabIndex = 4;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.Empty;
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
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
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulK.Size = new System.Drawing.Size(318, 23);
            this.ulK.TabIndex = 6;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // ulIUnbalance
            // 
            this.ulIUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbalance.AllowNarrowSetWidth = true;
            this.ulIUnbalance.BackColor = System.Drawing.Color.White;
            this.ulIUnbalance.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance.ColCount = 4;
            this.ulIUnbalance.ColHeaderWidth = 106;
            this.ulIUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance.Location = new System.Drawing.Point(9, 264);
            this.ulIUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbalance.MaxRatio = 0.9F;
            this.ulIUnbalance.Name = "ulIUnbalance";
            this.ulIUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIUnbalance.Size = new System.Drawing.Size(318, 23);
            this.ulIUnbalance.TabIndex = 11;
            this.ulIUnbalance.Text = "Unbalance [%]";
            this.ulIUnbalance.Text1 = "";
            this.ulIUnbalance.Text2 = "";
            this.ulIUnbalance.Text3 = "";
            this.ulIUnbalance.Text4 = "";
            this.ulIUnbalance.Text5 = null;
            // 
            // ulVLLHeader3
            // 
            this.ulVLLHeader3.AllowNarrowSetWidth = true;
            this.ulVLLHeader3.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader3.ColCount = 4;
            this.ulVLLHeader3.ColHeaderWidth = 106;
            this.ulVLLHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.Location = new System.Drawing.Point(9, 253);
            this.ulVLLHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLLHeader3.Name = "ulVLLHeader3";
            this.ulVLLHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader3.Size = new System.Drawing.Size(318, 11);
            this.ulVLLHeader3.TabIndex = 10;
            this.ulVLLHeader3.Text1 = "";
            this.ulVLLHeader3.Text2 = "U0";
            this.ulVLLHeader3.Text3 = "U2";
            this.ulVLLHeader3.Text4 = "";
            this.ulVLLHeader3.Text5 = null;
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.ColCount = 4;
            this.userLabelQuintuple2.ColHeaderWidth = 106;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(9, 212);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple2.TabIndex = 8;
            this.userLabelQuintuple2.Text1 = "Positive";
            this.userLabelQuintuple2.Text2 = "Negative";
            this.userLabelQuintuple2.Text3 = "Zero";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1026, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(1009, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.ubMinimize_Click);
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
            this.usTopMax.Size = new System.Drawing.Size(1038, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 3700 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulTemp);
            this.usTitleVLN.Controls.Add(this.ulFreq);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple7);
            this.usTitleVLN.Controls.Add(this.ulVResidual);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN.Controls.Add(this.ulVSeqRmsLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLNAngle);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVLNUnbalance);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader3);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader2);
            this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new System.Drawing.Size(336, 323);
            this.usTitleVLN.TabIndex = 3;
            this.usTitleVLN.Title = "Voltage Phase";
            // 
            // ulTemp
            // 
            this.ulTemp.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp.AllowNarrowSetWidth = true;
            this.ulTemp.BackColor = System.Drawing.Color.White;
            this.ulTemp.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp.ColCount = 4;
            this.ulTemp.ColHeaderWidth = 106;
            this.ulTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp.Location = new System.Drawing.Point(9, 292);
            this.ulTemp.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulTemp.MaxRatio = 0.9F;
            this.ulTemp.Name = "ulTemp";
            this.ulTemp.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulTemp.Size = new System.Drawing.Size(318, 20);
            this.ulTemp.TabIndex = 11;
            this.ulTemp.Text = "Temperature";
            this.ulTemp.Text1 = "";
            this.ulTemp.Text2 = "";
            this.ulTemp.Text3 = "";
            this.ulTemp.Text4 = "";
            this.ulTemp.Text5 = null;
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 106;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(9, 264);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulFreq.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulFreq.Size = new System.Drawing.Size(318, 23);
            this.ulFreq.TabIndex = 11;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // userLabelQuintuple7
            // 
            this.userLabelQuintuple7.AllowNarrowSetWidth = true;
            this.userLabelQuintuple7.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple7.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple7.ColCount = 4;
            this.userLabelQuintuple7.ColHeaderWidth = 106;
            this.userLabelQuintuple7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple7.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple7.Location = new System.Drawing.Point(9, 225);
            this.userLabelQuintuple7.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple7.Name = "userLabelQuintuple7";
            this.userLabelQuintuple7.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple7.TabIndex = 9;
            this.userLabelQuintuple7.Text1 = "";
            this.userLabelQuintuple7.Text2 = "Fund.";
            this.userLabelQuintuple7.Text3 = "";
            this.userLabelQuintuple7.Text4 = "";
            this.userLabelQuintuple7.Text5 = null;
            // 
            // ulVResidual
            // 
            this.ulVResidual.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVResidual.AllowNarrowSetWidth = true;
            this.ulVResidual.BackColor = System.Drawing.Color.White;
            this.ulVResidual.BackColor1 = System.Drawing.Color.Empty;
            this.ulVResidual.BackColor2 = System.Drawing.Color.Empty;
            this.ulVResidual.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVResidual.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVResidual.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVResidual.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVResidual.ColCount = 4;
            this.ulVResidual.ColHeaderWidth = 106;
            this.ulVResidual.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVResidual.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVResidual.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVResidual.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVResidual.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVResidual.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVResidual.Location = new System.Drawing.Point(9, 236);
            this.ulVResidual.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulVResidual.MaxRatio = 0.9F;
            this.ulVResidual.Name = "ulVResidual";
            this.ulVResidual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVResidual.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVResidual.Size = new System.Drawing.Size(318, 23);
            this.ulVResidual.TabIndex = 10;
            this.ulVResidual.Text = "Residual Voltage [V]";
            this.ulVResidual.Text1 = "";
            this.ulVResidual.Text2 = "";
            this.ulVResidual.Text3 = "";
            this.ulVResidual.Text4 = "";
            this.ulVResidual.Text5 = null;
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Red;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Gray;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader1.ColCount = 4;
            this.ulVLNHeader1.ColHeaderWidth = 106;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.White;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(318, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "B";
            this.ulVLNHeader1.Text3 = "C";
            this.ulVLNHeader1.Text4 = "Average";
            this.ulVLNHeader1.Text5 = "Residual";
            // 
            // ulVSeqRmsLN
            // 
            this.ulVSeqRmsLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVSeqRmsLN.AllowNarrowSetWidth = true;
            this.ulVSeqRmsLN.BackColor = System.Drawing.Color.White;
            this.ulVSeqRmsLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLN.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLN.ColCount = 4;
            this.ulVSeqRmsLN.ColHeaderWidth = 106;
            this.ulVSeqRmsLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVSeqRmsLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLN.Location = new System.Drawing.Point(9, 154);
            this.ulVSeqRmsLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVSeqRmsLN.MaxRatio = 0.9F;
            this.ulVSeqRmsLN.Name = "ulVSeqRmsLN";
            this.ulVSeqRmsLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVSeqRmsLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVSeqRmsLN.Size = new System.Drawing.Size(318, 23);
            this.ulVSeqRmsLN.TabIndex = 6;
            this.ulVSeqRmsLN.Text = "Sequence RMS [V]";
            this.ulVSeqRmsLN.Text1 = "";
            this.ulVSeqRmsLN.Text2 = "";
            this.ulVSeqRmsLN.Text3 = "";
            this.ulVSeqRmsLN.Text4 = "";
            this.ulVSeqRmsLN.Text5 = null;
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
            this.ulVFundLN.ColCount = 4;
            this.ulVFundLN.ColHeaderWidth = 106;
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
            this.ulVFundLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVFundLN.Size = new System.Drawing.Size(318, 23);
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
            this.ulVFundLNAngle.ColCount = 4;
            this.ulVFundLNAngle.ColHeaderWidth = 106;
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
            this.ulVFundLNAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVFundLNAngle.Size = new System.Drawing.Size(318, 23);
            this.ulVFundLNAngle.TabIndex = 4;
            this.ulVFundLNAngle.Text = "Fund. Angle [deg]";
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
            this.ulVThdLN.ColCount = 4;
            this.ulVThdLN.ColHeaderWidth = 106;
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
            this.ulVThdLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVThdLN.Size = new System.Drawing.Size(318, 23);
            this.ulVThdLN.TabIndex = 3;
            this.ulVThdLN.Text = "THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            // 
            // ulVLNUnbalance
            // 
            this.ulVLNUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNUnbalance.AllowNarrowSetWidth = true;
            this.ulVLNUnbalance.BackColor = System.Drawing.Color.White;
            this.ulVLNUnbalance.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNUnbalance.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNUnbalance.ColCount = 4;
            this.ulVLNUnbalance.ColHeaderWidth = 106;
            this.ulVLNUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.Location = new System.Drawing.Point(9, 195);
            this.ulVLNUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNUnbalance.MaxRatio = 0.9F;
            this.ulVLNUnbalance.Name = "ulVLNUnbalance";
            this.ulVLNUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNUnbalance.Size = new System.Drawing.Size(318, 23);
            this.ulVLNUnbalance.TabIndex = 8;
            this.ulVLNUnbalance.Text = "Unbalance [%]";
            this.ulVLNUnbalance.Text1 = "";
            this.ulVLNUnbalance.Text2 = "";
            this.ulVLNUnbalance.Text3 = "";
            this.ulVLNUnbalance.Text4 = "";
            this.ulVLNUnbalance.Text5 = null;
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
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 106;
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
            this.ulVLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(318, 23);
            this.ulVLN.TabIndex = 1;
            this.ulVLN.Text = "Voltage [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // ulVLNHeader3
            // 
            this.ulVLNHeader3.AllowNarrowSetWidth = true;
            this.ulVLNHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader3.ColCount = 4;
            this.ulVLNHeader3.ColHeaderWidth = 106;
            this.ulVLNHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.Location = new System.Drawing.Point(9, 184);
            this.ulVLNHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLNHeader3.Name = "ulVLNHeader3";
            this.ulVLNHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader3.Size = new System.Drawing.Size(318, 11);
            this.ulVLNHeader3.TabIndex = 7;
            this.ulVLNHeader3.Text1 = "L-N";
            this.ulVLNHeader3.Text2 = "U0";
            this.ulVLNHeader3.Text3 = "U2";
            this.ulVLNHeader3.Text4 = "";
            this.ulVLNHeader3.Text5 = null;
            // 
            // ulVLNHeader2
            // 
            this.ulVLNHeader2.AllowNarrowSetWidth = true;
            this.ulVLNHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLNHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader2.ColCount = 4;
            this.ulVLNHeader2.ColHeaderWidth = 106;
            this.ulVLNHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.Location = new System.Drawing.Point(9, 143);
            this.ulVLNHeader2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLNHeader2.Name = "ulVLNHeader2";
            this.ulVLNHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.Size = new System.Drawing.Size(318, 11);
            this.ulVLNHeader2.TabIndex = 5;
            this.ulVLNHeader2.Text1 = "Positive";
            this.ulVLNHeader2.Text2 = "Negative";
            this.ulVLNHeader2.Text3 = "Zero";
            this.ulVLNHeader2.Text4 = "";
            this.ulVLNHeader2.Text5 = null;
            // 
            // usTitleVLL
            // 
            this.usTitleVLL.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL.Controls.Add(this.ulVLLUnbalance);
            this.usTitleVLL.Controls.Add(this.userLabelQuintuple4);
            this.usTitleVLL.Controls.Add(this.ulVLLHeader1);
            this.usTitleVLL.Controls.Add(this.ulVLL);
            this.usTitleVLL.Controls.Add(this.ulVFundLL);
            this.usTitleVLL.Controls.Add(this.ulVFundLLAngle);
            this.usTitleVLL.Controls.Add(this.ulVSeqRmsLL);
            this.usTitleVLL.Controls.Add(this.ulVThdLL);
            this.usTitleVLL.Controls.Add(this.ulVLLHeader2);
            this.usTitleVLL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLL.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL.Location = new System.Drawing.Point(10, 363);
            this.usTitleVLL.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLL.Name = "usTitleVLL";
            this.usTitleVLL.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLL.Size = new System.Drawing.Size(336, 227);
            this.usTitleVLL.TabIndex = 4;
            this.usTitleVLL.Title = "Voltage Line-to-Line";
            // 
            // ulVLLUnbalance
            // 
            this.ulVLLUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLLUnbalance.AllowNarrowSetWidth = true;
            this.ulVLLUnbalance.BackColor = System.Drawing.Color.White;
            this.ulVLLUnbalance.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLUnbalance.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLUnbalance.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLUnbalance.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLUnbalance.ColCount = 4;
            this.ulVLLUnbalance.ColHeaderWidth = 106;
            this.ulVLLUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLLUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLUnbalance.Location = new System.Drawing.Point(9, 192);
            this.ulVLLUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLLUnbalance.MaxRatio = 0.9F;
            this.ulVLLUnbalance.Name = "ulVLLUnbalance";
            this.ulVLLUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLLUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLLUnbalance.Size = new System.Drawing.Size(318, 23);
            this.ulVLLUnbalance.TabIndex = 8;
            this.ulVLLUnbalance.Text = "Unbalance [%]";
            this.ulVLLUnbalance.Text1 = "";
            this.ulVLLUnbalance.Text2 = "";
            this.ulVLLUnbalance.Text3 = "";
            this.ulVLLUnbalance.Text4 = "";
            this.ulVLLUnbalance.Text5 = null;
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 106;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(9, 181);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple4.TabIndex = 7;
            this.userLabelQuintuple4.Text1 = "L-L";
            this.userLabelQuintuple4.Text2 = "";
            this.userLabelQuintuple4.Text3 = "";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = null;
            // 
            // ulVLLHeader1
            // 
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLLHeader1.BackColor2 = System.Drawing.Color.Red;
            this.ulVLLHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(104)))), ((int)(((byte)(183)))));
            this.ulVLLHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader1.ColCount = 4;
            this.ulVLLHeader1.ColHeaderWidth = 106;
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
            this.ulVLLHeader1.Size = new System.Drawing.Size(318, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "AB";
            this.ulVLLHeader1.Text2 = "BC";
            this.ulVLLHeader1.Text3 = "CA";
            this.ulVLLHeader1.Text4 = "Average";
            this.ulVLLHeader1.Text5 = "";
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
            this.ulVLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 106;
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
            this.ulVLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLL.Size = new System.Drawing.Size(318, 23);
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
            this.ulVFundLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVFundLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLL.ColCount = 4;
            this.ulVFundLL.ColHeaderWidth = 106;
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
            this.ulVFundLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVFundLL.Size = new System.Drawing.Size(318, 23);
            this.ulVFundLL.TabIndex = 2;
            this.ulVFundLL.Text = "Fund. Voltage [V]";
            this.ulVFundLL.Text1 = "";
            this.ulVFundLL.Text2 = "";
            this.ulVFundLL.Text3 = "";
            this.ulVFundLL.Text4 = "";
            this.ulVFundLL.Text5 = null;
            // 
            // ulVFundLLAngle
            // 
            this.ulVFundLLAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLLAngle.AllowNarrowSetWidth = true;
            this.ulVFundLLAngle.BackColor = System.Drawing.Color.White;
            this.ulVFundLLAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLLAngle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLLAngle.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLLAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLLAngle.ColCount = 4;
            this.ulVFundLLAngle.ColHeaderWidth = 106;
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
            this.ulVFundLLAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVFundLLAngle.Size = new System.Drawing.Size(318, 23);
            this.ulVFundLLAngle.TabIndex = 4;
            this.ulVFundLLAngle.Text = "Fund. Angle [deg]";
            this.ulVFundLLAngle.Text1 = "";
            this.ulVFundLLAngle.Text2 = "";
            this.ulVFundLLAngle.Text3 = "";
            this.ulVFundLLAngle.Text4 = "";
            this.ulVFundLLAngle.Text5 = null;
            // 
            // ulVSeqRmsLL
            // 
            this.ulVSeqRmsLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVSeqRmsLL.AllowNarrowSetWidth = true;
            this.ulVSeqRmsLL.BackColor = System.Drawing.Color.White;
            this.ulVSeqRmsLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLL.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSeqRmsLL.ColCount = 4;
            this.ulVSeqRmsLL.ColHeaderWidth = 106;
            this.ulVSeqRmsLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVSeqRmsLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVSeqRmsLL.Location = new System.Drawing.Point(9, 154);
            this.ulVSeqRmsLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVSeqRmsLL.MaxRatio = 0.9F;
            this.ulVSeqRmsLL.Name = "ulVSeqRmsLL";
            this.ulVSeqRmsLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVSeqRmsLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVSeqRmsLL.Size = new System.Drawing.Size(318, 23);
            this.ulVSeqRmsLL.TabIndex = 6;
            this.ulVSeqRmsLL.Text = "Sequence RMS [V]";
            this.ulVSeqRmsLL.Text1 = "";
            this.ulVSeqRmsLL.Text2 = "";
            this.ulVSeqRmsLL.Text3 = "";
            this.ulVSeqRmsLL.Text4 = "";
            this.ulVSeqRmsLL.Text5 = null;
            // 
            // ulVThdLL
            // 
            this.ulVThdLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLL.AllowNarrowSetWidth = true;
            this.ulVThdLL.BackColor = System.Drawing.Color.White;
            this.ulVThdLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLL.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLL.ColCount = 4;
            this.ulVThdLL.ColHeaderWidth = 106;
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
            this.ulVThdLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVThdLL.Size = new System.Drawing.Size(318, 23);
            this.ulVThdLL.TabIndex = 3;
            this.ulVThdLL.Text = "THD [%]";
            this.ulVThdLL.Text1 = "";
            this.ulVThdLL.Text2 = "";
            this.ulVThdLL.Text3 = "";
            this.ulVThdLL.Text4 = "";
            this.ulVThdLL.Text5 = null;
            // 
            // ulVLLHeader2
            // 
            this.ulVLLHeader2.AllowNarrowSetWidth = true;
            this.ulVLLHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVLLHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLLHeader2.ColCount = 4;
            this.ulVLLHeader2.ColHeaderWidth = 106;
            this.ulVLLHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.Location = new System.Drawing.Point(9, 143);
            this.ulVLLHeader2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLLHeader2.Name = "ulVLLHeader2";
            this.ulVLLHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader2.Size = new System.Drawing.Size(318, 11);
            this.ulVLLHeader2.TabIndex = 5;
            this.ulVLLHeader2.Text1 = "Positive";
            this.ulVLLHeader2.Text2 = "Negative";
            this.ulVLLHeader2.Text3 = "";
            this.ulVLLHeader2.Text4 = "";
            this.ulVLLHeader2.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usAlterV);
            this.pSummary.Controls.Add(this.userShape6);
            this.pSummary.Controls.Add(this.usbPTotal);
            this.pSummary.Controls.Add(this.userShape5);
            this.pSummary.Controls.Add(this.usbIAverage);
            this.pSummary.Controls.Add(this.userShape4);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usbVAverage);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(1048, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterV
            // 
            this.usAlterV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usAlterV.BorderCorner = 0;
            this.usAlterV.BorderWidth = 0;
            this.usAlterV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterV.ForeColor = System.Drawing.Color.White;
            this.usAlterV.Location = new System.Drawing.Point(696, 0);
            this.usAlterV.Name = "usAlterV";
            this.usAlterV.Offset = new System.Drawing.Point(1, 0);
            this.usAlterV.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterV.Size = new System.Drawing.Size(35, 16);
            this.usAlterV.TabIndex = 5;
            this.usAlterV.TabStop = false;
            this.usAlterV.Text = "L-N";
            this.usAlterV.UseGraphicPath = true;
            this.usAlterV.Click += new System.EventHandler(this.usAlterV_Click);
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(873, 0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(130, 16);
            this.userShape6.TabIndex = 8;
            this.userShape6.Text = "Power";
            this.userShape6.UseGraphicPath = true;
            // 
            // usbPTotal
            // 
            this.usbPTotal.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPTotal.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPTotal.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPTotal.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbPTotal.Area = new System.Drawing.Rectangle(2, 0, 101, 24);
            this.usbPTotal.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbPTotal.Area3rd = new System.Drawing.Rectangle(103, 0, 25, 24);
            this.usbPTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbPTotal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbPTotal.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPTotal.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbPTotal.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPTotal.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPTotal.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPTotal.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPTotal.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPTotal.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPTotal.Location = new System.Drawing.Point(873, 16);
            this.usbPTotal.Margin = new System.Windows.Forms.Padding(0);
            this.usbPTotal.Name = "usbPTotal";
            this.usbPTotal.Size = new System.Drawing.Size(130, 24);
            this.usbPTotal.TabIndex = 9;
            this.usbPTotal.TabStop = false;
            this.usbPTotal.Text = "0.000";
            this.usbPTotal.Text1st = null;
            this.usbPTotal.Text2nd = "Total";
            this.usbPTotal.Text3rd = "kW";
            this.usbPTotal.UseGraphicPath = true;
            this.usbPTotal.UseGraphicPath1st = true;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape5.BorderCorner = 0;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(737, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(130, 16);
            this.userShape5.TabIndex = 6;
            this.userShape5.Text = "Current";
            this.userShape5.UseGraphicPath = true;
            // 
            // usbIAverage
            // 
            this.usbIAverage.Alignment = System.Drawing.StringAlignment.Far;
            this.usbIAverage.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbIAverage.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbIAverage.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbIAverage.Area = new System.Drawing.Rectangle(2, 0, 101, 24);
            this.usbIAverage.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbIAverage.Area3rd = new System.Drawing.Rectangle(103, 0, 25, 24);
            this.usbIAverage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbIAverage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbIAverage.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbIAverage.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbIAverage.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbIAverage.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbIAverage.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbIAverage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbIAverage.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbIAverage.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbIAverage.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbIAverage.Location = new System.Drawing.Point(737, 16);
            this.usbIAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbIAverage.Name = "usbIAverage";
            this.usbIAverage.Size = new System.Drawing.Size(130, 24);
            this.usbIAverage.TabIndex = 7;
            this.usbIAverage.TabStop = false;
            this.usbIAverage.Text = "0.000";
            this.usbIAverage.Text1st = null;
            this.usbIAverage.Text2nd = "Average";
            this.usbIAverage.Text3rd = "A";
            this.usbIAverage.UseGraphicPath = true;
            this.usbIAverage.UseGraphicPath1st = true;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(465, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(130, 16);
            this.userShape4.TabIndex = 1;
            this.userShape4.Text = "Frequency";
            this.userShape4.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbFreq.Area = new System.Drawing.Rectangle(2, 0, 101, 24);
            this.usbFreq.Area3rd = new System.Drawing.Rectangle(103, 0, 25, 24);
            this.usbFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbFreq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbFreq.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.Location = new System.Drawing.Point(465, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(130, 24);
            this.usbFreq.TabIndex = 2;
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
            this.usbVAverage.Area = new System.Drawing.Rectangle(2, 0, 101, 24);
            this.usbVAverage.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbVAverage.Area3rd = new System.Drawing.Rectangle(103, 0, 25, 24);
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
            this.usbVAverage.Location = new System.Drawing.Point(601, 16);
            this.usbVAverage.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAverage.Name = "usbVAverage";
            this.usbVAverage.Size = new System.Drawing.Size(130, 24);
            this.usbVAverage.TabIndex = 4;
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
            this.ubCloseAlter.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(1026, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 11;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.ubCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(1009, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 10;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.ubMaximize_Click);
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
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 3700 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(601, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(130, 16);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "Voltage";
            this.userShape3.UseGraphicPath = true;
            // 
            // MeasMainSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMainSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1050, 642);
            this.pMain.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitleDemand.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.usTitleVLL.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
