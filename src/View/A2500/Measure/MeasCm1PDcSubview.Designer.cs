using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasCm1PDcSubview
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
            this.ulIDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIRipple = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCapacitor = new LanvoNix.Presentation.UserGroupPanel();
            this.ulC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCEstimation = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulR = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergyDC = new LanvoNix.Presentation.UserGroupPanel();
            this.ulEDCRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergyReal = new LanvoNix.Presentation.UserGroupPanel();
            this.ulERealRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape5 = new LanvoNix.Presentation.UserShape();
            this.usbENet = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleCapacitor.SuspendLayout();
            this.usTitleEnergyDC.SuspendLayout();
            this.usTitleEnergyReal.SuspendLayout();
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
            this.pMain.Controls.Add(this.usTitleCapacitor);
            this.pMain.Controls.Add(this.usTitleEnergyDC);
            this.pMain.Controls.Add(this.usTitleEnergyReal);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 370);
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
            this.usTopMax.Text = "CM1P";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIDC);
            this.usTitleCurrent.Controls.Add(this.ulIRms);
            this.usTitleCurrent.Controls.Add(this.ulIRipple);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 111);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIDC
            // 
            this.ulIDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDC.AllowNarrowSetWidth = true;
            this.ulIDC.BackColor = System.Drawing.Color.White;
            this.ulIDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDC.ColCount = 1;
            this.ulIDC.ColHeaderWidth = 280;
            this.ulIDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDC.Location = new System.Drawing.Point(9, 33);
            this.ulIDC.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulIDC.MaxRatio = 0.9F;
            this.ulIDC.Name = "ulIDC";
            this.ulIDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDC.Size = new System.Drawing.Size(399, 23);
            this.ulIDC.TabIndex = 1;
            this.ulIDC.Text = "DC Current [A]";
            this.ulIDC.Text1 = "";
            this.ulIDC.Text2 = "";
            this.ulIDC.Text3 = "";
            this.ulIDC.Text4 = "";
            this.ulIDC.Text5 = null;
            // 
            // ulIRms
            // 
            this.ulIRms.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIRms.AllowNarrowSetWidth = true;
            this.ulIRms.BackColor = System.Drawing.Color.White;
            this.ulIRms.BackColor1 = System.Drawing.Color.Empty;
            this.ulIRms.BackColor2 = System.Drawing.Color.Empty;
            this.ulIRms.BackColor3 = System.Drawing.Color.Empty;
            this.ulIRms.BackColor4 = System.Drawing.Color.Empty;
            this.ulIRms.BackColor5 = System.Drawing.Color.Empty;
            this.ulIRms.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIRms.ColCount = 1;
            this.ulIRms.ColHeaderWidth = 280;
            this.ulIRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIRms.Location = new System.Drawing.Point(9, 56);
            this.ulIRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulIRms.MaxRatio = 0.9F;
            this.ulIRms.Name = "ulIRms";
            this.ulIRms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIRms.Size = new System.Drawing.Size(399, 23);
            this.ulIRms.TabIndex = 2;
            this.ulIRms.Text = "RMS Current [A]";
            this.ulIRms.Text1 = "";
            this.ulIRms.Text2 = "";
            this.ulIRms.Text3 = "";
            this.ulIRms.Text4 = "";
            this.ulIRms.Text5 = null;
            // 
            // ulIRipple
            // 
            this.ulIRipple.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIRipple.AllowNarrowSetWidth = true;
            this.ulIRipple.BackColor = System.Drawing.Color.White;
            this.ulIRipple.BackColor1 = System.Drawing.Color.Empty;
            this.ulIRipple.BackColor2 = System.Drawing.Color.Empty;
            this.ulIRipple.BackColor3 = System.Drawing.Color.Empty;
            this.ulIRipple.BackColor4 = System.Drawing.Color.Empty;
            this.ulIRipple.BackColor5 = System.Drawing.Color.Empty;
            this.ulIRipple.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIRipple.ColCount = 1;
            this.ulIRipple.ColHeaderWidth = 280;
            this.ulIRipple.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIRipple.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIRipple.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIRipple.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIRipple.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIRipple.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIRipple.Location = new System.Drawing.Point(9, 79);
            this.ulIRipple.Margin = new System.Windows.Forms.Padding(0);
            this.ulIRipple.MaxRatio = 0.9F;
            this.ulIRipple.Name = "ulIRipple";
            this.ulIRipple.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIRipple.Size = new System.Drawing.Size(399, 23);
            this.ulIRipple.TabIndex = 3;
            this.ulIRipple.Text = "Ripple Current [A]";
            this.ulIRipple.Text1 = "";
            this.ulIRipple.Text2 = "";
            this.ulIRipple.Text3 = "";
            this.ulIRipple.Text4 = "";
            this.ulIRipple.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulPDC);
            this.usTitlePower.Controls.Add(this.ulPReal);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(10, 151);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(416, 88);
            this.usTitlePower.TabIndex = 4;
            this.usTitlePower.Title = "Power";
            // 
            // ulPDC
            // 
            this.ulPDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDC.AllowNarrowSetWidth = true;
            this.ulPDC.BackColor = System.Drawing.Color.White;
            this.ulPDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDC.ColCount = 1;
            this.ulPDC.ColHeaderWidth = 280;
            this.ulPDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDC.Location = new System.Drawing.Point(9, 33);
            this.ulPDC.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulPDC.MaxRatio = 0.9F;
            this.ulPDC.Name = "ulPDC";
            this.ulPDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDC.Size = new System.Drawing.Size(399, 23);
            this.ulPDC.TabIndex = 1;
            this.ulPDC.Text = "DC Power [W]";
            this.ulPDC.Text1 = "";
            this.ulPDC.Text2 = "";
            this.ulPDC.Text3 = "";
            this.ulPDC.Text4 = "";
            this.ulPDC.Text5 = null;
            // 
            // ulPReal
            // 
            this.ulPReal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPReal.AllowNarrowSetWidth = true;
            this.ulPReal.BackColor = System.Drawing.Color.White;
            this.ulPReal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor2 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor3 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor4 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor5 = System.Drawing.Color.Empty;
            this.ulPReal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPReal.ColCount = 1;
            this.ulPReal.ColHeaderWidth = 280;
            this.ulPReal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPReal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPReal.Location = new System.Drawing.Point(9, 56);
            this.ulPReal.Margin = new System.Windows.Forms.Padding(0);
            this.ulPReal.MaxRatio = 0.9F;
            this.ulPReal.Name = "ulPReal";
            this.ulPReal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPReal.Size = new System.Drawing.Size(399, 23);
            this.ulPReal.TabIndex = 2;
            this.ulPReal.Text = "Real Power [W]";
            this.ulPReal.Text1 = "";
            this.ulPReal.Text2 = "";
            this.ulPReal.Text3 = "";
            this.ulPReal.Text4 = "";
            this.ulPReal.Text5 = null;
            // 
            // usTitleCapacitor
            // 
            this.usTitleCapacitor.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCapacitor.Controls.Add(this.ulC);
            this.usTitleCapacitor.Controls.Add(this.ulCEstimation);
            this.usTitleCapacitor.Controls.Add(this.ulR);
            this.usTitleCapacitor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCapacitor.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCapacitor.Location = new System.Drawing.Point(10, 249);
            this.usTitleCapacitor.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCapacitor.Name = "usTitleCapacitor";
            this.usTitleCapacitor.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCapacitor.Size = new System.Drawing.Size(416, 111);
            this.usTitleCapacitor.TabIndex = 5;
            this.usTitleCapacitor.Title = "Capacitor";
            // 
            // ulC
            // 
            this.ulC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulC.AllowNarrowSetWidth = true;
            this.ulC.BackColor = System.Drawing.Color.White;
            this.ulC.BackColor1 = System.Drawing.Color.Empty;
            this.ulC.BackColor2 = System.Drawing.Color.Empty;
            this.ulC.BackColor3 = System.Drawing.Color.Empty;
            this.ulC.BackColor4 = System.Drawing.Color.Empty;
            this.ulC.BackColor5 = System.Drawing.Color.Empty;
            this.ulC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulC.ColCount = 1;
            this.ulC.ColHeaderWidth = 280;
            this.ulC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulC.Location = new System.Drawing.Point(9, 33);
            this.ulC.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulC.MaxRatio = 0.9F;
            this.ulC.Name = "ulC";
            this.ulC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulC.Size = new System.Drawing.Size(399, 23);
            this.ulC.TabIndex = 1;
            this.ulC.Text = "Capacitance";
            this.ulC.Text1 = "";
            this.ulC.Text2 = "";
            this.ulC.Text3 = "";
            this.ulC.Text4 = "";
            this.ulC.Text5 = null;
            // 
            // ulCEstimation
            // 
            this.ulCEstimation.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCEstimation.AllowNarrowSetWidth = true;
            this.ulCEstimation.BackColor = System.Drawing.Color.White;
            this.ulCEstimation.BackColor1 = System.Drawing.Color.Empty;
            this.ulCEstimation.BackColor2 = System.Drawing.Color.Empty;
            this.ulCEstimation.BackColor3 = System.Drawing.Color.Empty;
            this.ulCEstimation.BackColor4 = System.Drawing.Color.Empty;
            this.ulCEstimation.BackColor5 = System.Drawing.Color.Empty;
            this.ulCEstimation.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCEstimation.ColCount = 1;
            this.ulCEstimation.ColHeaderWidth = 280;
            this.ulCEstimation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCEstimation.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCEstimation.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCEstimation.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCEstimation.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCEstimation.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCEstimation.Location = new System.Drawing.Point(9, 56);
            this.ulCEstimation.Margin = new System.Windows.Forms.Padding(0);
            this.ulCEstimation.MaxRatio = 0.9F;
            this.ulCEstimation.Name = "ulCEstimation";
            this.ulCEstimation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCEstimation.Size = new System.Drawing.Size(399, 23);
            this.ulCEstimation.TabIndex = 2;
            this.ulCEstimation.Text = "Capacitance Estimation";
            this.ulCEstimation.Text1 = "";
            this.ulCEstimation.Text2 = "";
            this.ulCEstimation.Text3 = "";
            this.ulCEstimation.Text4 = "";
            this.ulCEstimation.Text5 = null;
            // 
            // ulR
            // 
            this.ulR.Alignment = System.Drawing.StringAlignment.Far;
            this.ulR.AllowNarrowSetWidth = true;
            this.ulR.BackColor = System.Drawing.Color.White;
            this.ulR.BackColor1 = System.Drawing.Color.Empty;
            this.ulR.BackColor2 = System.Drawing.Color.Empty;
            this.ulR.BackColor3 = System.Drawing.Color.Empty;
            this.ulR.BackColor4 = System.Drawing.Color.Empty;
            this.ulR.BackColor5 = System.Drawing.Color.Empty;
            this.ulR.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulR.ColCount = 1;
            this.ulR.ColHeaderWidth = 280;
            this.ulR.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulR.ForeColor1 = System.Drawing.Color.Empty;
            this.ulR.ForeColor2 = System.Drawing.Color.Empty;
            this.ulR.ForeColor3 = System.Drawing.Color.Empty;
            this.ulR.ForeColor4 = System.Drawing.Color.Empty;
            this.ulR.ForeColor5 = System.Drawing.Color.Empty;
            this.ulR.Location = new System.Drawing.Point(9, 79);
            this.ulR.Margin = new System.Windows.Forms.Padding(0);
            this.ulR.MaxRatio = 0.9F;
            this.ulR.Name = "ulR";
            this.ulR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulR.Size = new System.Drawing.Size(399, 23);
            this.ulR.TabIndex = 3;
            this.ulR.Text = "Resistance";
            this.ulR.Text1 = "";
            this.ulR.Text2 = "";
            this.ulR.Text3 = "";
            this.ulR.Text4 = "";
            this.ulR.Text5 = null;
            // 
            // usTitleEnergyDC
            // 
            this.usTitleEnergyDC.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergyDC.Controls.Add(this.ulEDCRec);
            this.usTitleEnergyDC.Controls.Add(this.ulEDCDel);
            this.usTitleEnergyDC.Controls.Add(this.ulEDCSum);
            this.usTitleEnergyDC.Controls.Add(this.ulEDCNet);
            this.usTitleEnergyDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergyDC.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergyDC.Location = new System.Drawing.Point(436, 30);
            this.usTitleEnergyDC.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergyDC.Name = "usTitleEnergyDC";
            this.usTitleEnergyDC.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergyDC.Size = new System.Drawing.Size(416, 134);
            this.usTitleEnergyDC.TabIndex = 6;
            this.usTitleEnergyDC.Title = "DC Energy";
            // 
            // ulEDCRec
            // 
            this.ulEDCRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCRec.AllowNarrowSetWidth = true;
            this.ulEDCRec.BackColor = System.Drawing.Color.White;
            this.ulEDCRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor2 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor3 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor5 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCRec.ColCount = 1;
            this.ulEDCRec.ColHeaderWidth = 280;
            this.ulEDCRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCRec.Location = new System.Drawing.Point(9, 33);
            this.ulEDCRec.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulEDCRec.MaxRatio = 0.9F;
            this.ulEDCRec.Name = "ulEDCRec";
            this.ulEDCRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCRec.Size = new System.Drawing.Size(399, 23);
            this.ulEDCRec.TabIndex = 1;
            this.ulEDCRec.Text = "Received [ ?? ]";
            this.ulEDCRec.Text1 = "";
            this.ulEDCRec.Text2 = "";
            this.ulEDCRec.Text3 = "";
            this.ulEDCRec.Text4 = "";
            this.ulEDCRec.Text5 = null;
            // 
            // ulEDCDel
            // 
            this.ulEDCDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCDel.AllowNarrowSetWidth = true;
            this.ulEDCDel.BackColor = System.Drawing.Color.White;
            this.ulEDCDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor5 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCDel.ColCount = 1;
            this.ulEDCDel.ColHeaderWidth = 280;
            this.ulEDCDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCDel.Location = new System.Drawing.Point(9, 56);
            this.ulEDCDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCDel.MaxRatio = 0.9F;
            this.ulEDCDel.Name = "ulEDCDel";
            this.ulEDCDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCDel.Size = new System.Drawing.Size(399, 23);
            this.ulEDCDel.TabIndex = 2;
            this.ulEDCDel.Text = "Delivered [ ?? ]";
            this.ulEDCDel.Text1 = "";
            this.ulEDCDel.Text2 = "";
            this.ulEDCDel.Text3 = "";
            this.ulEDCDel.Text4 = "";
            this.ulEDCDel.Text5 = null;
            // 
            // ulEDCSum
            // 
            this.ulEDCSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCSum.AllowNarrowSetWidth = true;
            this.ulEDCSum.BackColor = System.Drawing.Color.White;
            this.ulEDCSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor2 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor3 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor5 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCSum.ColCount = 1;
            this.ulEDCSum.ColHeaderWidth = 280;
            this.ulEDCSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCSum.Location = new System.Drawing.Point(9, 79);
            this.ulEDCSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCSum.MaxRatio = 0.9F;
            this.ulEDCSum.Name = "ulEDCSum";
            this.ulEDCSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCSum.Size = new System.Drawing.Size(399, 23);
            this.ulEDCSum.TabIndex = 3;
            this.ulEDCSum.Text = "Sum [ ?? ]";
            this.ulEDCSum.Text1 = "";
            this.ulEDCSum.Text2 = "";
            this.ulEDCSum.Text3 = "";
            this.ulEDCSum.Text4 = "";
            this.ulEDCSum.Text5 = null;
            // 
            // ulEDCNet
            // 
            this.ulEDCNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCNet.AllowNarrowSetWidth = true;
            this.ulEDCNet.BackColor = System.Drawing.Color.White;
            this.ulEDCNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor2 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor3 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor5 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCNet.ColCount = 1;
            this.ulEDCNet.ColHeaderWidth = 280;
            this.ulEDCNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCNet.Location = new System.Drawing.Point(9, 102);
            this.ulEDCNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCNet.MaxRatio = 0.9F;
            this.ulEDCNet.Name = "ulEDCNet";
            this.ulEDCNet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCNet.Size = new System.Drawing.Size(399, 23);
            this.ulEDCNet.TabIndex = 4;
            this.ulEDCNet.Text = "Net [ ?? ]";
            this.ulEDCNet.Text1 = "";
            this.ulEDCNet.Text2 = "";
            this.ulEDCNet.Text3 = "";
            this.ulEDCNet.Text4 = "";
            this.ulEDCNet.Text5 = null;
            // 
            // usTitleEnergyReal
            // 
            this.usTitleEnergyReal.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergyReal.Controls.Add(this.ulERealRec);
            this.usTitleEnergyReal.Controls.Add(this.ulERealDel);
            this.usTitleEnergyReal.Controls.Add(this.ulERealSum);
            this.usTitleEnergyReal.Controls.Add(this.ulERealNet);
            this.usTitleEnergyReal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergyReal.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergyReal.Location = new System.Drawing.Point(436, 174);
            this.usTitleEnergyReal.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergyReal.Name = "usTitleEnergyReal";
            this.usTitleEnergyReal.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergyReal.Size = new System.Drawing.Size(416, 134);
            this.usTitleEnergyReal.TabIndex = 7;
            this.usTitleEnergyReal.Title = "Real Energy";
            // 
            // ulERealRec
            // 
            this.ulERealRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealRec.AllowNarrowSetWidth = true;
            this.ulERealRec.BackColor = System.Drawing.Color.White;
            this.ulERealRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor2 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor3 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor5 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealRec.ColCount = 1;
            this.ulERealRec.ColHeaderWidth = 280;
            this.ulERealRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealRec.Location = new System.Drawing.Point(9, 33);
            this.ulERealRec.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulERealRec.MaxRatio = 0.9F;
            this.ulERealRec.Name = "ulERealRec";
            this.ulERealRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealRec.Size = new System.Drawing.Size(399, 23);
            this.ulERealRec.TabIndex = 1;
            this.ulERealRec.Text = "Received [ ?? ]";
            this.ulERealRec.Text1 = "";
            this.ulERealRec.Text2 = "";
            this.ulERealRec.Text3 = "";
            this.ulERealRec.Text4 = "";
            this.ulERealRec.Text5 = null;
            // 
            // ulERealDel
            // 
            this.ulERealDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealDel.AllowNarrowSetWidth = true;
            this.ulERealDel.BackColor = System.Drawing.Color.White;
            this.ulERealDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor5 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealDel.ColCount = 1;
            this.ulERealDel.ColHeaderWidth = 280;
            this.ulERealDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealDel.Location = new System.Drawing.Point(9, 56);
            this.ulERealDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealDel.MaxRatio = 0.9F;
            this.ulERealDel.Name = "ulERealDel";
            this.ulERealDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealDel.Size = new System.Drawing.Size(399, 23);
            this.ulERealDel.TabIndex = 2;
            this.ulERealDel.Text = "Delivered [ ?? ]";
            this.ulERealDel.Text1 = "";
            this.ulERealDel.Text2 = "";
            this.ulERealDel.Text3 = "";
            this.ulERealDel.Text4 = "";
            this.ulERealDel.Text5 = null;
            // 
            // ulERealSum
            // 
            this.ulERealSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealSum.AllowNarrowSetWidth = true;
            this.ulERealSum.BackColor = System.Drawing.Color.White;
            this.ulERealSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor2 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor3 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor5 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealSum.ColCount = 1;
            this.ulERealSum.ColHeaderWidth = 280;
            this.ulERealSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealSum.Location = new System.Drawing.Point(9, 79);
            this.ulERealSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealSum.MaxRatio = 0.9F;
            this.ulERealSum.Name = "ulERealSum";
            this.ulERealSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealSum.Size = new System.Drawing.Size(399, 23);
            this.ulERealSum.TabIndex = 3;
            this.ulERealSum.Text = "Sum [ ?? ]";
            this.ulERealSum.Text1 = "";
            this.ulERealSum.Text2 = "";
            this.ulERealSum.Text3 = "";
            this.ulERealSum.Text4 = "";
            this.ulERealSum.Text5 = null;
            // 
            // ulERealNet
            // 
            this.ulERealNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealNet.AllowNarrowSetWidth = true;
            this.ulERealNet.BackColor = System.Drawing.Color.White;
            this.ulERealNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor2 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor3 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor5 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealNet.ColCount = 1;
            this.ulERealNet.ColHeaderWidth = 280;
            this.ulERealNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealNet.Location = new System.Drawing.Point(9, 102);
            this.ulERealNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealNet.MaxRatio = 0.9F;
            this.ulERealNet.Name = "ulERealNet";
            this.ulERealNet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealNet.Size = new System.Drawing.Size(399, 23);
            this.ulERealNet.TabIndex = 4;
            this.ulERealNet.Text = "Net [ ?? ]";
            this.ulERealNet.Text1 = "";
            this.ulERealNet.Text2 = "";
            this.ulERealNet.Text3 = "";
            this.ulERealNet.Text4 = "";
            this.ulERealNet.Text5 = null;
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
            this.pSummary.Controls.Add(this.usbENet);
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
            this.usTopMin.Text = "CM1P";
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
            this.usbI.Text2nd = "DC";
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
            this.usbP.Text2nd = "DC";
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
            // usbENet
            // 
            this.usbENet.Alignment = System.Drawing.StringAlignment.Far;
            this.usbENet.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbENet.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbENet.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbENet.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbENet.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbENet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbENet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbENet.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbENet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbENet.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbENet.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbENet.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbENet.Location = new System.Drawing.Point(561, 16);
            this.usbENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbENet.Name = "usbENet";
            this.usbENet.Size = new System.Drawing.Size(115, 24);
            this.usbENet.TabIndex = 6;
            this.usbENet.TabStop = false;
            this.usbENet.Text = "0.000";
            this.usbENet.Text1st = null;
            this.usbENet.Text2nd = "DC Net";
            this.usbENet.Text3rd = null;
            this.usbENet.UseGraphicPath = true;
            this.usbENet.UseGraphicPath1st = true;
            // 
            // MeasCm1PDcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1PDcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 412);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleCapacitor.ResumeLayout(false);
            this.usTitleEnergyDC.ResumeLayout(false);
            this.usTitleEnergyReal.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserButtonSide ubClose;
        private UserButtonSide ubMinimize;
        private UserMenuTitle usTopMax;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulIDC;
        private UserLabelQuintuple ulIRms;
        private UserLabelQuintuple ulIRipple;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulPDC;
        private UserLabelQuintuple ulPReal;
        private UserGroupPanel usTitleCapacitor;
        private UserLabelQuintuple ulC;
        private UserLabelQuintuple ulCEstimation;
        private UserLabelQuintuple ulR;
        private UserGroupPanel usTitleEnergyDC;
        private UserLabelQuintuple ulEDCRec;
        private UserLabelQuintuple ulEDCDel;
        private UserLabelQuintuple ulEDCSum;
        private UserLabelQuintuple ulEDCNet;
        private UserGroupPanel usTitleEnergyReal;
        private UserLabelQuintuple ulERealRec;
        private UserLabelQuintuple ulERealDel;
        private UserLabelQuintuple ulERealSum;
        private UserLabelQuintuple ulERealNet;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubCloseAlter;
        private UserButtonSide ubMaximize;
        private UserShape userShape3;
        private UserBoardAlter usbI;
        private UserShape userShape4;
        private UserBoardAlter usbP;
        private UserShape userShape5;
        private UserBoardAlter usbENet;
    }
}
