namespace LanvoNix.View.A2500.Measure
{
    partial class MeasDcmSubview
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
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterVAverage = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterENet = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterPTotal = new LanvoNix.Presentation.UserButtonSide();
            this.usbV1 = new LanvoNix.Presentation.UserBoardAlter();
            this.usAlterIAverage = new LanvoNix.Presentation.UserButtonSide();
            this.usbENet = new LanvoNix.Presentation.UserBoardAlter();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usbI1 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbP1 = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape6 = new LanvoNix.Presentation.UserShape();
            this.pMain = new System.Windows.Forms.Panel();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDOLogical = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDOPhysical = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVRipple = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIRipple = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulERealNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape7 = new LanvoNix.Presentation.UserShape();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitleVoltage.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usAlterVAverage);
            this.pSummary.Controls.Add(this.usAlterENet);
            this.pSummary.Controls.Add(this.usAlterPTotal);
            this.pSummary.Controls.Add(this.usbV1);
            this.pSummary.Controls.Add(this.usAlterIAverage);
            this.pSummary.Controls.Add(this.usbENet);
            this.pSummary.Controls.Add(this.userShape1);
            this.pSummary.Controls.Add(this.usbI1);
            this.pSummary.Controls.Add(this.usbP1);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.userShape3);
            this.pSummary.Controls.Add(this.userShape4);
            this.pSummary.Controls.Add(this.userShape6);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterVAverage
            // 
            this.usAlterVAverage.AllowNarrowSetWidth = true;
            this.usAlterVAverage.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterVAverage.BorderCorner = 0;
            this.usAlterVAverage.BorderWidth = 0;
            this.usAlterVAverage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterVAverage.ForeColor = System.Drawing.Color.White;
            this.usAlterVAverage.Location = new System.Drawing.Point(395, 0);
            this.usAlterVAverage.Name = "usAlterVAverage";
            this.usAlterVAverage.Offset = new System.Drawing.Point(1, 1);
            this.usAlterVAverage.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterVAverage.Size = new System.Drawing.Size(31, 16);
            this.usAlterVAverage.TabIndex = 2;
            this.usAlterVAverage.TabStop = false;
            this.usAlterVAverage.Text = "DC";
            this.usAlterVAverage.UseGraphicPath = true;
            this.usAlterVAverage.Click += new System.EventHandler(this.UsAlterVAverage_Click);
            // 
            // usAlterENet
            // 
            this.usAlterENet.AllowNarrowSetWidth = true;
            this.usAlterENet.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterENet.BorderCorner = 0;
            this.usAlterENet.BorderWidth = 0;
            this.usAlterENet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterENet.ForeColor = System.Drawing.Color.White;
            this.usAlterENet.Location = new System.Drawing.Point(785, 0);
            this.usAlterENet.Name = "usAlterENet";
            this.usAlterENet.Offset = new System.Drawing.Point(1, 1);
            this.usAlterENet.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterENet.Size = new System.Drawing.Size(31, 16);
            this.usAlterENet.TabIndex = 11;
            this.usAlterENet.TabStop = false;
            this.usAlterENet.Text = "DC";
            this.usAlterENet.UseGraphicPath = true;
            this.usAlterENet.Click += new System.EventHandler(this.UsAlterENet_Click);
            // 
            // usAlterPTotal
            // 
            this.usAlterPTotal.AllowNarrowSetWidth = true;
            this.usAlterPTotal.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterPTotal.BorderCorner = 0;
            this.usAlterPTotal.BorderWidth = 0;
            this.usAlterPTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterPTotal.ForeColor = System.Drawing.Color.White;
            this.usAlterPTotal.Location = new System.Drawing.Point(645, 0);
            this.usAlterPTotal.Name = "usAlterPTotal";
            this.usAlterPTotal.Offset = new System.Drawing.Point(1, 1);
            this.usAlterPTotal.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterPTotal.Size = new System.Drawing.Size(31, 16);
            this.usAlterPTotal.TabIndex = 8;
            this.usAlterPTotal.TabStop = false;
            this.usAlterPTotal.Text = "DC";
            this.usAlterPTotal.UseGraphicPath = true;
            this.usAlterPTotal.Click += new System.EventHandler(this.UsAlterPTotal_Click);
            // 
            // usbV1
            // 
            this.usbV1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbV1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbV1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbV1.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbV1.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbV1.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbV1.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbV1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbV1.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbV1.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbV1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbV1.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV1.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV1.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbV1.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbV1.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbV1.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbV1.Location = new System.Drawing.Point(311, 16);
            this.usbV1.Margin = new System.Windows.Forms.Padding(0);
            this.usbV1.Name = "usbV1";
            this.usbV1.Size = new System.Drawing.Size(115, 24);
            this.usbV1.TabIndex = 3;
            this.usbV1.TabStop = false;
            this.usbV1.Text = "0.000";
            this.usbV1.Text1st = null;
            this.usbV1.Text2nd = null;
            this.usbV1.Text3rd = "V";
            this.usbV1.UseGraphicPath = true;
            this.usbV1.UseGraphicPath1st = true;
            // 
            // usAlterIAverage
            // 
            this.usAlterIAverage.AllowNarrowSetWidth = true;
            this.usAlterIAverage.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterIAverage.BorderCorner = 0;
            this.usAlterIAverage.BorderWidth = 0;
            this.usAlterIAverage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterIAverage.ForeColor = System.Drawing.Color.White;
            this.usAlterIAverage.Location = new System.Drawing.Point(520, 0);
            this.usAlterIAverage.Name = "usAlterIAverage";
            this.usAlterIAverage.Offset = new System.Drawing.Point(1, 1);
            this.usAlterIAverage.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterIAverage.Size = new System.Drawing.Size(31, 16);
            this.usAlterIAverage.TabIndex = 5;
            this.usAlterIAverage.TabStop = false;
            this.usAlterIAverage.Text = "DC";
            this.usAlterIAverage.UseGraphicPath = true;
            this.usAlterIAverage.Click += new System.EventHandler(this.UsAlterIAverage_Click);
            // 
            // usbENet
            // 
            this.usbENet.Alignment = System.Drawing.StringAlignment.Far;
            this.usbENet.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbENet.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbENet.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbENet.Area = new System.Drawing.Rectangle(2, 2, 101, 24);
            this.usbENet.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbENet.Area3rd = new System.Drawing.Rectangle(103, 2, 25, 24);
            this.usbENet.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbENet.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbENet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbENet.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbENet.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbENet.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbENet.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbENet.Location = new System.Drawing.Point(686, 16);
            this.usbENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbENet.Name = "usbENet";
            this.usbENet.Size = new System.Drawing.Size(130, 24);
            this.usbENet.TabIndex = 12;
            this.usbENet.TabStop = false;
            this.usbENet.Text = "000000000";
            this.usbENet.Text1st = null;
            this.usbENet.Text2nd = "NET";
            this.usbENet.Text3rd = "??";
            this.usbENet.UseGraphicPath = true;
            this.usbENet.UseGraphicPath1st = true;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(311, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(115, 16);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Voltage";
            this.userShape1.UseGraphicPath = true;
            // 
            // usbI1
            // 
            this.usbI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI1.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbI1.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbI1.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI1.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbI1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbI1.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbI1.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbI1.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI1.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI1.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI1.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI1.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI1.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI1.Location = new System.Drawing.Point(436, 16);
            this.usbI1.Margin = new System.Windows.Forms.Padding(0);
            this.usbI1.Name = "usbI1";
            this.usbI1.Size = new System.Drawing.Size(115, 24);
            this.usbI1.TabIndex = 6;
            this.usbI1.TabStop = false;
            this.usbI1.Text = "0.000";
            this.usbI1.Text1st = null;
            this.usbI1.Text2nd = null;
            this.usbI1.Text3rd = "A";
            this.usbI1.UseGraphicPath = true;
            this.usbI1.UseGraphicPath1st = true;
            // 
            // usbP1
            // 
            this.usbP1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbP1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbP1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbP1.Alignment3rd = System.Drawing.StringAlignment.Far;
            this.usbP1.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            this.usbP1.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbP1.Area3rd = new System.Drawing.Rectangle(90, 2, 23, 24);
            this.usbP1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbP1.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbP1.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.usbP1.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP1.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP1.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP1.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP1.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP1.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP1.Location = new System.Drawing.Point(561, 16);
            this.usbP1.Margin = new System.Windows.Forms.Padding(0);
            this.usbP1.Name = "usbP1";
            this.usbP1.Size = new System.Drawing.Size(115, 24);
            this.usbP1.TabIndex = 9;
            this.usbP1.TabStop = false;
            this.usbP1.Text = "0.000";
            this.usbP1.Text1st = null;
            this.usbP1.Text2nd = null;
            this.usbP1.Text3rd = "kW";
            this.usbP1.UseGraphicPath = true;
            this.usbP1.UseGraphicPath1st = true;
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
            this.ubCloseAlter.TabIndex = 14;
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
            this.ubMaximize.TabIndex = 13;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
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
            this.usTopMin.Text = "[00] Accura 2550DCM";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(436, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(115, 16);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Current";
            this.userShape3.UseGraphicPath = true;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(561, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(115, 16);
            this.userShape4.TabIndex = 7;
            this.userShape4.Text = "Power";
            this.userShape4.UseGraphicPath = true;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(686, 0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(130, 16);
            this.userShape6.TabIndex = 10;
            this.userShape6.Text = "Energy";
            this.userShape6.UseGraphicPath = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitleVoltage);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 263);
            this.pMain.TabIndex = 1;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulDOLogical);
            this.userGroupPanel1.Controls.Add(this.ulDOPhysical);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(436, 191);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(416, 62);
            this.userGroupPanel1.TabIndex = 7;
            this.userGroupPanel1.Title = "Digital Output";
            // 
            // ulDOLogical
            // 
            this.ulDOLogical.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDOLogical.AllowNarrowSetWidth = true;
            this.ulDOLogical.BackColor = System.Drawing.Color.White;
            this.ulDOLogical.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOLogical.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOLogical.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDOLogical.ColCount = 1;
            this.ulDOLogical.ColHeaderWidth = 118;
            this.ulDOLogical.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOLogical.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOLogical.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOLogical.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOLogical.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOLogical.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOLogical.Location = new System.Drawing.Point(9, 33);
            this.ulDOLogical.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOLogical.MaxRatio = 0.9F;
            this.ulDOLogical.Name = "ulDOLogical";
            this.ulDOLogical.Size = new System.Drawing.Size(190, 20);
            this.ulDOLogical.TabIndex = 0;
            this.ulDOLogical.Text = "Logical State";
            this.ulDOLogical.Text1 = "";
            this.ulDOLogical.Text2 = "";
            this.ulDOLogical.Text3 = "";
            this.ulDOLogical.Text4 = "";
            this.ulDOLogical.Text5 = null;
            // 
            // ulDOPhysical
            // 
            this.ulDOPhysical.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDOPhysical.AllowNarrowSetWidth = true;
            this.ulDOPhysical.BackColor = System.Drawing.Color.White;
            this.ulDOPhysical.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOPhysical.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDOPhysical.ColCount = 1;
            this.ulDOPhysical.ColHeaderWidth = 118;
            this.ulDOPhysical.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOPhysical.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOPhysical.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOPhysical.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOPhysical.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOPhysical.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOPhysical.Location = new System.Drawing.Point(217, 33);
            this.ulDOPhysical.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOPhysical.MaxRatio = 0.9F;
            this.ulDOPhysical.Name = "ulDOPhysical";
            this.ulDOPhysical.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulDOPhysical.Size = new System.Drawing.Size(190, 20);
            this.ulDOPhysical.TabIndex = 1;
            this.ulDOPhysical.Text = "Physical State";
            this.ulDOPhysical.Text1 = "";
            this.ulDOPhysical.Text2 = "";
            this.ulDOPhysical.Text3 = "";
            this.ulDOPhysical.Text4 = "";
            this.ulDOPhysical.Text5 = null;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Controls.Add(this.ulVDC);
            this.usTitleVoltage.Controls.Add(this.ulVRms);
            this.usTitleVoltage.Controls.Add(this.ulVRipple);
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 30);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(416, 85);
            this.usTitleVoltage.TabIndex = 3;
            this.usTitleVoltage.Title = "Voltage";
            // 
            // ulVDC
            // 
            this.ulVDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC.AllowNarrowSetWidth = true;
            this.ulVDC.BackColor = System.Drawing.Color.White;
            this.ulVDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor5 = System.Drawing.Color.Empty;
            this.ulVDC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVDC.ColCount = 1;
            this.ulVDC.ColHeaderWidth = 118;
            this.ulVDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC.Location = new System.Drawing.Point(9, 33);
            this.ulVDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC.MaxRatio = 0.9F;
            this.ulVDC.Name = "ulVDC";
            this.ulVDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC.Size = new System.Drawing.Size(190, 23);
            this.ulVDC.TabIndex = 0;
            this.ulVDC.Text = "Voltage DC [A]";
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
            this.ulVRms.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor5 = System.Drawing.Color.Empty;
            this.ulVRms.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVRms.ColCount = 1;
            this.ulVRms.ColHeaderWidth = 118;
            this.ulVRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms.Location = new System.Drawing.Point(9, 56);
            this.ulVRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms.MaxRatio = 0.9F;
            this.ulVRms.Name = "ulVRms";
            this.ulVRms.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVRms.Size = new System.Drawing.Size(190, 20);
            this.ulVRms.TabIndex = 1;
            this.ulVRms.Text = "Voltage RMS [A]";
            this.ulVRms.Text1 = "";
            this.ulVRms.Text2 = "";
            this.ulVRms.Text3 = "";
            this.ulVRms.Text4 = "";
            this.ulVRms.Text5 = null;
            // 
            // ulVRipple
            // 
            this.ulVRipple.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRipple.AllowNarrowSetWidth = true;
            this.ulVRipple.BackColor = System.Drawing.Color.White;
            this.ulVRipple.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRipple.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVRipple.ColCount = 1;
            this.ulVRipple.ColHeaderWidth = 118;
            this.ulVRipple.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRipple.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRipple.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRipple.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRipple.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRipple.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRipple.Location = new System.Drawing.Point(217, 33);
            this.ulVRipple.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRipple.MaxRatio = 0.9F;
            this.ulVRipple.Name = "ulVRipple";
            this.ulVRipple.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVRipple.Size = new System.Drawing.Size(190, 20);
            this.ulVRipple.TabIndex = 2;
            this.ulVRipple.Text = "Ripple Factor [%]";
            this.ulVRipple.Text1 = "";
            this.ulVRipple.Text2 = "";
            this.ulVRipple.Text3 = "";
            this.ulVRipple.Text4 = "";
            this.ulVRipple.Text5 = null;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIDC);
            this.usTitleCurrent.Controls.Add(this.ulIRms);
            this.usTitleCurrent.Controls.Add(this.ulIRipple);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 125);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(203, 108);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIDC
            // 
            this.ulIDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDC.AllowNarrowSetWidth = true;
            this.ulIDC.BackColor = System.Drawing.Color.White;
            this.ulIDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDC.ColCount = 1;
            this.ulIDC.ColHeaderWidth = 118;
            this.ulIDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDC.Location = new System.Drawing.Point(9, 33);
            this.ulIDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDC.MaxRatio = 0.9F;
            this.ulIDC.Name = "ulIDC";
            this.ulIDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDC.Size = new System.Drawing.Size(185, 23);
            this.ulIDC.TabIndex = 0;
            this.ulIDC.Text = "Current DC [A]";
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
            this.ulIRms.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor5 = System.Drawing.Color.Empty;
            this.ulIRms.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIRms.ColCount = 1;
            this.ulIRms.ColHeaderWidth = 118;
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
            this.ulIRms.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIRms.Size = new System.Drawing.Size(185, 23);
            this.ulIRms.TabIndex = 1;
            this.ulIRms.Text = "Current RMS [A]";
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
            this.ulIRipple.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIRipple.ColCount = 1;
            this.ulIRipple.ColHeaderWidth = 118;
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
            this.ulIRipple.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIRipple.Size = new System.Drawing.Size(185, 20);
            this.ulIRipple.TabIndex = 2;
            this.ulIRipple.Text = "Ripple Factor [%]";
            this.ulIRipple.Text1 = "";
            this.ulIRipple.Text2 = "";
            this.ulIRipple.Text3 = "";
            this.ulIRipple.Text4 = "";
            this.ulIRipple.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulPReal);
            this.usTitlePower.Controls.Add(this.ulPDC);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(223, 125);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(203, 108);
            this.usTitlePower.TabIndex = 5;
            this.usTitlePower.Title = "Power";
            // 
            // ulPReal
            // 
            this.ulPReal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPReal.AllowNarrowSetWidth = true;
            this.ulPReal.BackColor = System.Drawing.Color.White;
            this.ulPReal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPReal.ColCount = 1;
            this.ulPReal.ColHeaderWidth = 118;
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
            this.ulPReal.Size = new System.Drawing.Size(185, 20);
            this.ulPReal.TabIndex = 1;
            this.ulPReal.Text = "Power Real [W]";
            this.ulPReal.Text1 = "";
            this.ulPReal.Text2 = "";
            this.ulPReal.Text3 = "";
            this.ulPReal.Text4 = "";
            this.ulPReal.Text5 = null;
            // 
            // ulPDC
            // 
            this.ulPDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDC.AllowNarrowSetWidth = true;
            this.ulPDC.BackColor = System.Drawing.Color.White;
            this.ulPDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDC.ColCount = 1;
            this.ulPDC.ColHeaderWidth = 118;
            this.ulPDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDC.Location = new System.Drawing.Point(9, 33);
            this.ulPDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDC.MaxRatio = 0.9F;
            this.ulPDC.Name = "ulPDC";
            this.ulPDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDC.Size = new System.Drawing.Size(185, 23);
            this.ulPDC.TabIndex = 0;
            this.ulPDC.Text = "Power DC [W]";
            this.ulPDC.Text1 = "";
            this.ulPDC.Text2 = "";
            this.ulPDC.Text3 = "";
            this.ulPDC.Text4 = "";
            this.ulPDC.Text5 = null;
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
            this.usTopMax.Text = "[00] Accura 2550DCM";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulERealNet);
            this.usTitleEnergy.Controls.Add(this.ulEDCNet);
            this.usTitleEnergy.Controls.Add(this.ulERealSum);
            this.usTitleEnergy.Controls.Add(this.ulERealDel);
            this.usTitleEnergy.Controls.Add(this.ulEDCSum);
            this.usTitleEnergy.Controls.Add(this.ulEDCDel);
            this.usTitleEnergy.Controls.Add(this.ulERealRec);
            this.usTitleEnergy.Controls.Add(this.ulEDCRec);
            this.usTitleEnergy.Controls.Add(this.userShape7);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(436, 30);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(416, 151);
            this.usTitleEnergy.TabIndex = 6;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulERealNet
            // 
            this.ulERealNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealNet.AllowNarrowSetWidth = true;
            this.ulERealNet.BackColor = System.Drawing.Color.White;
            this.ulERealNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulERealNet.ColCount = 1;
            this.ulERealNet.ColHeaderWidth = 89;
            this.ulERealNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealNet.Location = new System.Drawing.Point(217, 122);
            this.ulERealNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealNet.MaxRatio = 0.9F;
            this.ulERealNet.MaxRatioSub = 0.9F;
            this.ulERealNet.Name = "ulERealNet";
            this.ulERealNet.Size = new System.Drawing.Size(190, 20);
            this.ulERealNet.TabIndex = 11;
            this.ulERealNet.Text = "Net [ ?? ]";
            this.ulERealNet.Text1 = "";
            this.ulERealNet.Text2 = "";
            this.ulERealNet.Text3 = "";
            this.ulERealNet.Text4 = "";
            this.ulERealNet.Text5 = null;
            // 
            // ulEDCNet
            // 
            this.ulEDCNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCNet.AllowNarrowSetWidth = true;
            this.ulEDCNet.BackColor = System.Drawing.Color.White;
            this.ulEDCNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEDCNet.ColCount = 1;
            this.ulEDCNet.ColHeaderWidth = 89;
            this.ulEDCNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCNet.Location = new System.Drawing.Point(9, 122);
            this.ulEDCNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCNet.MaxRatio = 0.9F;
            this.ulEDCNet.MaxRatioSub = 0.9F;
            this.ulEDCNet.Name = "ulEDCNet";
            this.ulEDCNet.Size = new System.Drawing.Size(190, 20);
            this.ulEDCNet.TabIndex = 5;
            this.ulEDCNet.Text = "Net [ ?? ]";
            this.ulEDCNet.Text1 = "";
            this.ulEDCNet.Text2 = "";
            this.ulEDCNet.Text3 = "";
            this.ulEDCNet.Text4 = "";
            this.ulEDCNet.Text5 = null;
            // 
            // ulERealSum
            // 
            this.ulERealSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealSum.AllowNarrowSetWidth = true;
            this.ulERealSum.BackColor = System.Drawing.Color.White;
            this.ulERealSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulERealSum.ColCount = 1;
            this.ulERealSum.ColHeaderWidth = 89;
            this.ulERealSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealSum.Location = new System.Drawing.Point(217, 99);
            this.ulERealSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealSum.MaxRatio = 0.9F;
            this.ulERealSum.MaxRatioSub = 0.9F;
            this.ulERealSum.Name = "ulERealSum";
            this.ulERealSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealSum.Size = new System.Drawing.Size(190, 23);
            this.ulERealSum.TabIndex = 10;
            this.ulERealSum.Text = "Sum [ ?? ]";
            this.ulERealSum.Text1 = "";
            this.ulERealSum.Text2 = "";
            this.ulERealSum.Text3 = "";
            this.ulERealSum.Text4 = "";
            this.ulERealSum.Text5 = null;
            // 
            // ulERealDel
            // 
            this.ulERealDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealDel.AllowNarrowSetWidth = true;
            this.ulERealDel.BackColor = System.Drawing.Color.White;
            this.ulERealDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulERealDel.ColCount = 1;
            this.ulERealDel.ColHeaderWidth = 89;
            this.ulERealDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealDel.Location = new System.Drawing.Point(217, 76);
            this.ulERealDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealDel.MaxRatio = 0.9F;
            this.ulERealDel.MaxRatioSub = 0.9F;
            this.ulERealDel.Name = "ulERealDel";
            this.ulERealDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealDel.Size = new System.Drawing.Size(190, 23);
            this.ulERealDel.TabIndex = 9;
            this.ulERealDel.Text = "Delivered [ ?? ]";
            this.ulERealDel.Text1 = "";
            this.ulERealDel.Text2 = "";
            this.ulERealDel.Text3 = "";
            this.ulERealDel.Text4 = "";
            this.ulERealDel.Text5 = null;
            // 
            // ulEDCSum
            // 
            this.ulEDCSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCSum.AllowNarrowSetWidth = true;
            this.ulEDCSum.BackColor = System.Drawing.Color.White;
            this.ulEDCSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEDCSum.ColCount = 1;
            this.ulEDCSum.ColHeaderWidth = 89;
            this.ulEDCSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCSum.Location = new System.Drawing.Point(9, 99);
            this.ulEDCSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCSum.MaxRatio = 0.9F;
            this.ulEDCSum.MaxRatioSub = 0.9F;
            this.ulEDCSum.Name = "ulEDCSum";
            this.ulEDCSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCSum.Size = new System.Drawing.Size(190, 23);
            this.ulEDCSum.TabIndex = 4;
            this.ulEDCSum.Text = "Sum [ ?? ]";
            this.ulEDCSum.Text1 = "";
            this.ulEDCSum.Text2 = "";
            this.ulEDCSum.Text3 = "";
            this.ulEDCSum.Text4 = "";
            this.ulEDCSum.Text5 = null;
            // 
            // ulEDCDel
            // 
            this.ulEDCDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCDel.AllowNarrowSetWidth = true;
            this.ulEDCDel.BackColor = System.Drawing.Color.White;
            this.ulEDCDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEDCDel.ColCount = 1;
            this.ulEDCDel.ColHeaderWidth = 89;
            this.ulEDCDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCDel.Location = new System.Drawing.Point(9, 76);
            this.ulEDCDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCDel.MaxRatio = 0.9F;
            this.ulEDCDel.MaxRatioSub = 0.9F;
            this.ulEDCDel.Name = "ulEDCDel";
            this.ulEDCDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCDel.Size = new System.Drawing.Size(190, 23);
            this.ulEDCDel.TabIndex = 3;
            this.ulEDCDel.Text = "Delivered [ ?? ]";
            this.ulEDCDel.Text1 = "";
            this.ulEDCDel.Text2 = "";
            this.ulEDCDel.Text3 = "";
            this.ulEDCDel.Text4 = "";
            this.ulEDCDel.Text5 = null;
            // 
            // ulERealRec
            // 
            this.ulERealRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealRec.AllowNarrowSetWidth = true;
            this.ulERealRec.BackColor = System.Drawing.Color.White;
            this.ulERealRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulERealRec.ColCount = 1;
            this.ulERealRec.ColHeaderWidth = 89;
            this.ulERealRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealRec.Location = new System.Drawing.Point(217, 53);
            this.ulERealRec.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealRec.MaxRatio = 0.9F;
            this.ulERealRec.MaxRatioSub = 0.9F;
            this.ulERealRec.Name = "ulERealRec";
            this.ulERealRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealRec.Size = new System.Drawing.Size(190, 23);
            this.ulERealRec.TabIndex = 8;
            this.ulERealRec.Text = "Received [ ?? ]";
            this.ulERealRec.Text1 = "";
            this.ulERealRec.Text2 = "";
            this.ulERealRec.Text3 = "";
            this.ulERealRec.Text4 = "";
            this.ulERealRec.Text5 = null;
            // 
            // ulEDCRec
            // 
            this.ulEDCRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCRec.AllowNarrowSetWidth = true;
            this.ulEDCRec.BackColor = System.Drawing.Color.White;
            this.ulEDCRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEDCRec.ColCount = 1;
            this.ulEDCRec.ColHeaderWidth = 89;
            this.ulEDCRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCRec.Location = new System.Drawing.Point(9, 53);
            this.ulEDCRec.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCRec.MaxRatio = 0.9F;
            this.ulEDCRec.MaxRatioSub = 0.9F;
            this.ulEDCRec.Name = "ulEDCRec";
            this.ulEDCRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCRec.Size = new System.Drawing.Size(190, 23);
            this.ulEDCRec.TabIndex = 2;
            this.ulEDCRec.Text = "Received [ ?? ]";
            this.ulEDCRec.Text1 = "";
            this.ulEDCRec.Text2 = "";
            this.ulEDCRec.Text3 = "";
            this.ulEDCRec.Text4 = "";
            this.ulEDCRec.Text5 = null;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape7.BorderCorner = 0;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape7.Location = new System.Drawing.Point(217, 33);
            this.userShape7.Margin = new System.Windows.Forms.Padding(5);
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(190, 15);
            this.userShape7.TabIndex = 6;
            this.userShape7.Text = "Energy Real";
            this.userShape7.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(190, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Energy DC";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // MeasDcmSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasDcmSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 305);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitleVoltage.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleEnergy;
        private LanvoNix.Presentation.UserLabelQuintuple ulERealNet;
        private LanvoNix.Presentation.UserLabelQuintuple ulEDCNet;
        private LanvoNix.Presentation.UserLabelQuintuple ulERealDel;
        private LanvoNix.Presentation.UserLabelQuintuple ulEDCDel;
        private LanvoNix.Presentation.UserLabelQuintuple ulERealRec;
        private LanvoNix.Presentation.UserLabelQuintuple ulEDCRec;
        private LanvoNix.Presentation.UserShape userShape7;
        private LanvoNix.Presentation.UserShape usSubSwell;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserLabelQuintuple ulERealSum;
        private LanvoNix.Presentation.UserLabelQuintuple ulEDCSum;
        private LanvoNix.Presentation.UserBoardAlter usbENet;
        private LanvoNix.Presentation.UserBoardAlter usbI1;
        private LanvoNix.Presentation.UserBoardAlter usbP1;
        private LanvoNix.Presentation.UserButtonSide usAlterENet;
        private LanvoNix.Presentation.UserButtonSide usAlterPTotal;
        private LanvoNix.Presentation.UserButtonSide usAlterIAverage;
        private LanvoNix.Presentation.UserShape userShape6;
        private LanvoNix.Presentation.UserShape userShape4;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserButtonSide usAlterVAverage;
        private LanvoNix.Presentation.UserBoardAlter usbV1;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent;
        private LanvoNix.Presentation.UserLabelQuintuple ulIDC;
        private LanvoNix.Presentation.UserLabelQuintuple ulIRms;
        private LanvoNix.Presentation.UserLabelQuintuple ulIRipple;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower;
        private LanvoNix.Presentation.UserLabelQuintuple ulPReal;
        private LanvoNix.Presentation.UserLabelQuintuple ulPDC;
        private LanvoNix.Presentation.UserGroupPanel usTitleVoltage;
        private LanvoNix.Presentation.UserLabelQuintuple ulVDC;
        private LanvoNix.Presentation.UserLabelQuintuple ulVRms;
        private LanvoNix.Presentation.UserLabelQuintuple ulVRipple;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel1;
        private LanvoNix.Presentation.UserLabelQuintuple ulDOLogical;
        private LanvoNix.Presentation.UserLabelQuintuple ulDOPhysical;
    }
}
