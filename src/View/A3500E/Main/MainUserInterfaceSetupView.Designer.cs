namespace LanvoNix.View.A3500E.Main {
    partial class MainUserInterfaceSetupView {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

#region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            pnlFND = new System.Windows.Forms.Panel();
            uslEventLedPeriodFND = new LanvoNix.Presentation.UserLabel();
            utbEventLedPeriodFND = new LanvoNix.Presentation.UserTextBox();
            usFndLed = new LanvoNix.Presentation.UserShape();
            uslCommunicationOnTime = new LanvoNix.Presentation.UserLabel();
            utbCommunicationOnTime = new LanvoNix.Presentation.UserTextBox();
            uslCommunicationPeriod = new LanvoNix.Presentation.UserLabel();
            utbCommunicationPeriod = new LanvoNix.Presentation.UserTextBox();
            uslEventLedOnTimeFND = new LanvoNix.Presentation.UserLabel();
            utbEventLedOnTimeFND = new LanvoNix.Presentation.UserTextBox();
            uslFndBrightness = new LanvoNix.Presentation.UserLabel();
            utbLedBrightness = new LanvoNix.Presentation.UserTextBox();
            utbFndBrightness = new LanvoNix.Presentation.UserTextBox();
            uslLedBrightness = new LanvoNix.Presentation.UserLabel();
            usFnd = new LanvoNix.Presentation.UserShape();
            usTitleFND = new LanvoNix.Presentation.UserGroupLabel();
            pnlLCD = new System.Windows.Forms.Panel();
            usLcd = new LanvoNix.Presentation.UserShape();
            uslEventBacklightPeriod = new LanvoNix.Presentation.UserLabel();
            cboEnergyDisplay = new System.Windows.Forms.ComboBox();
            uslEventBacklightOnTime = new LanvoNix.Presentation.UserLabel();
            uslEventLedPeriod = new LanvoNix.Presentation.UserLabel();
            uslBacklightDutyHigh = new LanvoNix.Presentation.UserLabel();
            utbEventLedPeriod = new LanvoNix.Presentation.UserTextBox();
            uslBacklightDutyMiddle = new LanvoNix.Presentation.UserLabel();
            usLed = new LanvoNix.Presentation.UserShape();
            uslBacklightDutyLow = new LanvoNix.Presentation.UserLabel();
            uslRS485LedOnTime = new LanvoNix.Presentation.UserLabel();
            uslBacklightTimeout = new LanvoNix.Presentation.UserLabel();
            utbModuleLedOnTime = new LanvoNix.Presentation.UserTextBox();
            utbBacklightTimeout = new LanvoNix.Presentation.UserTextBox();
            uslEthernetLedOnTime = new LanvoNix.Presentation.UserLabel();
            utbEventBacklightPeriod = new LanvoNix.Presentation.UserTextBox();
            utbEthernetLedOnTime = new LanvoNix.Presentation.UserTextBox();
            utbEventBacklightOnTime = new LanvoNix.Presentation.UserTextBox();
            uslEventLedOnTime = new LanvoNix.Presentation.UserLabel();
            utbBacklightDutyLow = new LanvoNix.Presentation.UserTextBox();
            utbEventLedOnTime = new LanvoNix.Presentation.UserTextBox();
            utbBacklightDutyMiddle = new LanvoNix.Presentation.UserTextBox();
            uslRS485LedPeriod = new LanvoNix.Presentation.UserLabel();
            utbBacklightDutyHigh = new LanvoNix.Presentation.UserTextBox();
            utbModuleLedPeriod = new LanvoNix.Presentation.UserTextBox();
            uslEthernetLedPeriod = new LanvoNix.Presentation.UserLabel();
            utbEthernetLedPeriod = new LanvoNix.Presentation.UserTextBox();
            usEnergy = new LanvoNix.Presentation.UserShape();
            uslEnergyDisplay = new LanvoNix.Presentation.UserLabel();
            usTitleLCD = new LanvoNix.Presentation.UserGroupLabel();
            cboBuzzerButton = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            uslDisplayExit = new LanvoNix.Presentation.UserLabel();
            utbDisplayExit = new LanvoNix.Presentation.UserTextBox();
            uslEventStateHoldTim = new LanvoNix.Presentation.UserLabel();
            utbEventStateHoldTime = new LanvoNix.Presentation.UserTextBox();
            uslBuzzerButton = new LanvoNix.Presentation.UserLabel();
            usTitleCommon = new LanvoNix.Presentation.UserGroupLabel();
            pBottom = new LanvoNix.Presentation.UserPanelTrail();
            usApply = new LanvoNix.Presentation.UserButtonTrail();
            userLoading = new LanvoNix.Presentation.UserLoading();
            ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            usReset = new LanvoNix.Presentation.UserButtonTrail();
            usBottom = new LanvoNix.Presentation.UserLabel();
            usLeft = new LanvoNix.Presentation.UserSideDock();
            usRight = new LanvoNix.Presentation.UserSideDock();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            pnlFND.SuspendLayout();
            pnlLCD.SuspendLayout();
            panel1.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pnlFND
            // 
            pnlFND.Controls.Add(uslEventLedPeriodFND);
            pnlFND.Controls.Add(utbEventLedPeriodFND);
            pnlFND.Controls.Add(usFndLed);
            pnlFND.Controls.Add(uslCommunicationOnTime);
            pnlFND.Controls.Add(utbCommunicationOnTime);
            pnlFND.Controls.Add(uslCommunicationPeriod);
            pnlFND.Controls.Add(utbCommunicationPeriod);
            pnlFND.Controls.Add(uslEventLedOnTimeFND);
            pnlFND.Controls.Add(utbEventLedOnTimeFND);
            pnlFND.Controls.Add(uslFndBrightness);
            pnlFND.Controls.Add(utbLedBrightness);
            pnlFND.Controls.Add(utbFndBrightness);
            pnlFND.Controls.Add(uslLedBrightness);
            pnlFND.Controls.Add(usFnd);
            pnlFND.Controls.Add(usTitleFND);
            pnlFND.Location = new System.Drawing.Point(12, 416);
            pnlFND.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            pnlFND.Name = "pnlFND";
            pnlFND.Size = new System.Drawing.Size(516, 155);
            pnlFND.TabIndex = 37;
            // 
            // uslEventLedPeriodFND
            // 
            uslEventLedPeriodFND.Alignment = System.Drawing.StringAlignment.Near;
            uslEventLedPeriodFND.AllowNarrowSetWidth = true;
            uslEventLedPeriodFND.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedPeriodFND.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedPeriodFND.Location = new System.Drawing.Point(9, 122);
            uslEventLedPeriodFND.Margin = new System.Windows.Forms.Padding(0);
            uslEventLedPeriodFND.MaximumRatio = 0.95F;
            uslEventLedPeriodFND.Name = "uslEventLedPeriodFND";
            uslEventLedPeriodFND.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventLedPeriodFND.Size = new System.Drawing.Size(140, 22);
            uslEventLedPeriodFND.TabIndex = 12;
            uslEventLedPeriodFND.Text = "Event LED Period [sec]";
            // 
            // utbEventLedPeriodFND
            // 
            utbEventLedPeriodFND.Alignment = System.Drawing.StringAlignment.Far;
            utbEventLedPeriodFND.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedPeriodFND.DefaultText = "";
            utbEventLedPeriodFND.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedPeriodFND.Location = new System.Drawing.Point(149, 122);
            utbEventLedPeriodFND.Margin = new System.Windows.Forms.Padding(0);
            utbEventLedPeriodFND.Name = "utbEventLedPeriodFND";
            utbEventLedPeriodFND.ReadOnly = false;
            utbEventLedPeriodFND.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventLedPeriodFND.Size = new System.Drawing.Size(100, 22);
            utbEventLedPeriodFND.TabIndex = 13;
            // 
            // usFndLed
            // 
            usFndLed.Alignment = System.Drawing.StringAlignment.Near;
            usFndLed.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            usFndLed.BorderCorner = 0;
            usFndLed.CustomObject = null;
            usFndLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usFndLed.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            usFndLed.Location = new System.Drawing.Point(9, 77);
            usFndLed.Margin = new System.Windows.Forms.Padding(5);
            usFndLed.Name = "usFndLed";
            usFndLed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            usFndLed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usFndLed.Size = new System.Drawing.Size(498, 13);
            usFndLed.TabIndex = 7;
            usFndLed.Text = "LED";
            usFndLed.UseGraphicPath = true;
            // 
            // uslCommunicationOnTime
            // 
            uslCommunicationOnTime.Alignment = System.Drawing.StringAlignment.Near;
            uslCommunicationOnTime.AllowNarrowSetWidth = true;
            uslCommunicationOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslCommunicationOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslCommunicationOnTime.IsSplit = true;
            uslCommunicationOnTime.Location = new System.Drawing.Point(267, 95);
            uslCommunicationOnTime.Margin = new System.Windows.Forms.Padding(0);
            uslCommunicationOnTime.MaximumRatio = 0.95F;
            uslCommunicationOnTime.Name = "uslCommunicationOnTime";
            uslCommunicationOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslCommunicationOnTime.Size = new System.Drawing.Size(140, 22);
            uslCommunicationOnTime.TabIndex = 10;
            uslCommunicationOnTime.Text = "Communication LED On Time [sec]";
            // 
            // utbCommunicationOnTime
            // 
            utbCommunicationOnTime.Alignment = System.Drawing.StringAlignment.Far;
            utbCommunicationOnTime.BackColor = System.Drawing.SystemColors.Window;
            utbCommunicationOnTime.DefaultText = "";
            utbCommunicationOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbCommunicationOnTime.Location = new System.Drawing.Point(407, 95);
            utbCommunicationOnTime.Margin = new System.Windows.Forms.Padding(0);
            utbCommunicationOnTime.Name = "utbCommunicationOnTime";
            utbCommunicationOnTime.ReadOnly = false;
            utbCommunicationOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbCommunicationOnTime.Size = new System.Drawing.Size(100, 22);
            utbCommunicationOnTime.TabIndex = 11;
            // 
            // uslCommunicationPeriod
            // 
            uslCommunicationPeriod.Alignment = System.Drawing.StringAlignment.Near;
            uslCommunicationPeriod.AllowNarrowSetWidth = true;
            uslCommunicationPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslCommunicationPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslCommunicationPeriod.IsSplit = true;
            uslCommunicationPeriod.Location = new System.Drawing.Point(9, 95);
            uslCommunicationPeriod.Margin = new System.Windows.Forms.Padding(0);
            uslCommunicationPeriod.MaximumRatio = 0.95F;
            uslCommunicationPeriod.Name = "uslCommunicationPeriod";
            uslCommunicationPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslCommunicationPeriod.Size = new System.Drawing.Size(140, 22);
            uslCommunicationPeriod.TabIndex = 8;
            uslCommunicationPeriod.Text = "Communication LED Period [sec]";
            // 
            // utbCommunicationPeriod
            // 
            utbCommunicationPeriod.Alignment = System.Drawing.StringAlignment.Far;
            utbCommunicationPeriod.BackColor = System.Drawing.SystemColors.Window;
            utbCommunicationPeriod.DefaultText = "";
            utbCommunicationPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbCommunicationPeriod.Location = new System.Drawing.Point(149, 95);
            utbCommunicationPeriod.Margin = new System.Windows.Forms.Padding(0);
            utbCommunicationPeriod.Name = "utbCommunicationPeriod";
            utbCommunicationPeriod.ReadOnly = false;
            utbCommunicationPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbCommunicationPeriod.Size = new System.Drawing.Size(100, 22);
            utbCommunicationPeriod.TabIndex = 9;
            // 
            // uslEventLedOnTimeFND
            // 
            uslEventLedOnTimeFND.Alignment = System.Drawing.StringAlignment.Near;
            uslEventLedOnTimeFND.AllowNarrowSetWidth = true;
            uslEventLedOnTimeFND.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedOnTimeFND.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedOnTimeFND.Location = new System.Drawing.Point(267, 122);
            uslEventLedOnTimeFND.Margin = new System.Windows.Forms.Padding(0);
            uslEventLedOnTimeFND.MaximumRatio = 0.95F;
            uslEventLedOnTimeFND.Name = "uslEventLedOnTimeFND";
            uslEventLedOnTimeFND.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventLedOnTimeFND.Size = new System.Drawing.Size(140, 22);
            uslEventLedOnTimeFND.TabIndex = 14;
            uslEventLedOnTimeFND.Text = "Event LED On Time [sec]";
            // 
            // utbEventLedOnTimeFND
            // 
            utbEventLedOnTimeFND.Alignment = System.Drawing.StringAlignment.Far;
            utbEventLedOnTimeFND.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedOnTimeFND.DefaultText = "";
            utbEventLedOnTimeFND.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedOnTimeFND.Location = new System.Drawing.Point(407, 122);
            utbEventLedOnTimeFND.Margin = new System.Windows.Forms.Padding(0);
            utbEventLedOnTimeFND.Name = "utbEventLedOnTimeFND";
            utbEventLedOnTimeFND.ReadOnly = false;
            utbEventLedOnTimeFND.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventLedOnTimeFND.Size = new System.Drawing.Size(100, 22);
            utbEventLedOnTimeFND.TabIndex = 0;
            // 
            // uslFndBrightness
            // 
            uslFndBrightness.Alignment = System.Drawing.StringAlignment.Near;
            uslFndBrightness.AllowNarrowSetWidth = true;
            uslFndBrightness.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslFndBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslFndBrightness.Location = new System.Drawing.Point(9, 50);
            uslFndBrightness.Margin = new System.Windows.Forms.Padding(0);
            uslFndBrightness.MaximumRatio = 0.95F;
            uslFndBrightness.Name = "uslFndBrightness";
            uslFndBrightness.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslFndBrightness.Size = new System.Drawing.Size(140, 22);
            uslFndBrightness.TabIndex = 2;
            uslFndBrightness.Text = "FND Brightness [%]";
            // 
            // utbLedBrightness
            // 
            utbLedBrightness.Alignment = System.Drawing.StringAlignment.Far;
            utbLedBrightness.BackColor = System.Drawing.SystemColors.Window;
            utbLedBrightness.DefaultText = "";
            utbLedBrightness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbLedBrightness.Location = new System.Drawing.Point(407, 50);
            utbLedBrightness.Margin = new System.Windows.Forms.Padding(0);
            utbLedBrightness.Name = "utbLedBrightness";
            utbLedBrightness.ReadOnly = false;
            utbLedBrightness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbLedBrightness.Size = new System.Drawing.Size(100, 22);
            utbLedBrightness.TabIndex = 5;
            // 
            // utbFndBrightness
            // 
            utbFndBrightness.Alignment = System.Drawing.StringAlignment.Far;
            utbFndBrightness.BackColor = System.Drawing.SystemColors.Window;
            utbFndBrightness.DefaultText = "";
            utbFndBrightness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbFndBrightness.Location = new System.Drawing.Point(149, 50);
            utbFndBrightness.Margin = new System.Windows.Forms.Padding(0);
            utbFndBrightness.Name = "utbFndBrightness";
            utbFndBrightness.ReadOnly = false;
            utbFndBrightness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbFndBrightness.Size = new System.Drawing.Size(100, 22);
            utbFndBrightness.TabIndex = 3;
            // 
            // uslLedBrightness
            // 
            uslLedBrightness.Alignment = System.Drawing.StringAlignment.Near;
            uslLedBrightness.AllowNarrowSetWidth = true;
            uslLedBrightness.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslLedBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslLedBrightness.Location = new System.Drawing.Point(267, 50);
            uslLedBrightness.Margin = new System.Windows.Forms.Padding(0);
            uslLedBrightness.MaximumRatio = 0.95F;
            uslLedBrightness.Name = "uslLedBrightness";
            uslLedBrightness.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslLedBrightness.Size = new System.Drawing.Size(140, 22);
            uslLedBrightness.TabIndex = 4;
            uslLedBrightness.Text = "LED Brightness [%]";
            // 
            // usFnd
            // 
            usFnd.Alignment = System.Drawing.StringAlignment.Near;
            usFnd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            usFnd.BorderCorner = 0;
            usFnd.CustomObject = null;
            usFnd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usFnd.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            usFnd.Location = new System.Drawing.Point(9, 32);
            usFnd.Margin = new System.Windows.Forms.Padding(5);
            usFnd.Name = "usFnd";
            usFnd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            usFnd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usFnd.Size = new System.Drawing.Size(498, 13);
            usFnd.TabIndex = 1;
            usFnd.Text = "FND";
            usFnd.UseGraphicPath = true;
            // 
            // usTitleFND
            // 
            usTitleFND.Alignment = System.Drawing.StringAlignment.Near;
            usTitleFND.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleFND.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleFND.Location = new System.Drawing.Point(0, 0);
            usTitleFND.Margin = new System.Windows.Forms.Padding(5);
            usTitleFND.Name = "usTitleFND";
            usTitleFND.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleFND.Size = new System.Drawing.Size(516, 155);
            usTitleFND.TabIndex = 6;
            usTitleFND.Text = "FND Display";
            // 
            // pnlLCD
            // 
            pnlLCD.Controls.Add(usLcd);
            pnlLCD.Controls.Add(uslEventBacklightPeriod);
            pnlLCD.Controls.Add(cboEnergyDisplay);
            pnlLCD.Controls.Add(uslEventBacklightOnTime);
            pnlLCD.Controls.Add(uslEventLedPeriod);
            pnlLCD.Controls.Add(uslBacklightDutyHigh);
            pnlLCD.Controls.Add(utbEventLedPeriod);
            pnlLCD.Controls.Add(uslBacklightDutyMiddle);
            pnlLCD.Controls.Add(usLed);
            pnlLCD.Controls.Add(uslBacklightDutyLow);
            pnlLCD.Controls.Add(uslRS485LedOnTime);
            pnlLCD.Controls.Add(uslBacklightTimeout);
            pnlLCD.Controls.Add(utbModuleLedOnTime);
            pnlLCD.Controls.Add(utbBacklightTimeout);
            pnlLCD.Controls.Add(uslEthernetLedOnTime);
            pnlLCD.Controls.Add(utbEventBacklightPeriod);
            pnlLCD.Controls.Add(utbEthernetLedOnTime);
            pnlLCD.Controls.Add(utbEventBacklightOnTime);
            pnlLCD.Controls.Add(uslEventLedOnTime);
            pnlLCD.Controls.Add(utbBacklightDutyLow);
            pnlLCD.Controls.Add(utbEventLedOnTime);
            pnlLCD.Controls.Add(utbBacklightDutyMiddle);
            pnlLCD.Controls.Add(uslRS485LedPeriod);
            pnlLCD.Controls.Add(utbBacklightDutyHigh);
            pnlLCD.Controls.Add(utbModuleLedPeriod);
            pnlLCD.Controls.Add(uslEthernetLedPeriod);
            pnlLCD.Controls.Add(utbEthernetLedPeriod);
            pnlLCD.Controls.Add(usEnergy);
            pnlLCD.Controls.Add(uslEnergyDisplay);
            pnlLCD.Controls.Add(usTitleLCD);
            pnlLCD.Location = new System.Drawing.Point(12, 135);
            pnlLCD.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            pnlLCD.Name = "pnlLCD";
            pnlLCD.Size = new System.Drawing.Size(516, 271);
            pnlLCD.TabIndex = 38;
            // 
            // usLcd
            // 
            usLcd.Alignment = System.Drawing.StringAlignment.Near;
            usLcd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            usLcd.BorderCorner = 0;
            usLcd.CustomObject = null;
            usLcd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usLcd.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            usLcd.Location = new System.Drawing.Point(9, 32);
            usLcd.Margin = new System.Windows.Forms.Padding(5);
            usLcd.Name = "usLcd";
            usLcd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            usLcd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usLcd.Size = new System.Drawing.Size(498, 13);
            usLcd.TabIndex = 1;
            usLcd.Text = "LCD";
            usLcd.UseGraphicPath = true;
            // 
            // uslEventBacklightPeriod
            // 
            uslEventBacklightPeriod.Alignment = System.Drawing.StringAlignment.Near;
            uslEventBacklightPeriod.AllowNarrowSetWidth = true;
            uslEventBacklightPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventBacklightPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventBacklightPeriod.IsSplit = true;
            uslEventBacklightPeriod.Location = new System.Drawing.Point(9, 100);
            uslEventBacklightPeriod.Margin = new System.Windows.Forms.Padding(0);
            uslEventBacklightPeriod.MaximumRatio = 0.95F;
            uslEventBacklightPeriod.Name = "uslEventBacklightPeriod";
            uslEventBacklightPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventBacklightPeriod.Size = new System.Drawing.Size(140, 22);
            uslEventBacklightPeriod.TabIndex = 10;
            uslEventBacklightPeriod.Text = "Event Backlight Period [sec]";
            // 
            // cboEnergyDisplay
            // 
            cboEnergyDisplay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboEnergyDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEnergyDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cboEnergyDisplay.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            cboEnergyDisplay.FormattingEnabled = true;
            cboEnergyDisplay.ItemHeight = 16;
            cboEnergyDisplay.Location = new System.Drawing.Point(149, 240);
            cboEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            cboEnergyDisplay.Name = "cboEnergyDisplay";
            cboEnergyDisplay.Size = new System.Drawing.Size(100, 22);
            cboEnergyDisplay.TabIndex = 29;
            // 
            // uslEventBacklightOnTime
            // 
            uslEventBacklightOnTime.Alignment = System.Drawing.StringAlignment.Near;
            uslEventBacklightOnTime.AllowNarrowSetWidth = true;
            uslEventBacklightOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventBacklightOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventBacklightOnTime.IsSplit = true;
            uslEventBacklightOnTime.Location = new System.Drawing.Point(267, 100);
            uslEventBacklightOnTime.Margin = new System.Windows.Forms.Padding(0);
            uslEventBacklightOnTime.MaximumRatio = 0.95F;
            uslEventBacklightOnTime.Name = "uslEventBacklightOnTime";
            uslEventBacklightOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventBacklightOnTime.Size = new System.Drawing.Size(140, 22);
            uslEventBacklightOnTime.TabIndex = 12;
            uslEventBacklightOnTime.Text = "Event Backlight On Time [sec]";
            // 
            // uslEventLedPeriod
            // 
            uslEventLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            uslEventLedPeriod.AllowNarrowSetWidth = true;
            uslEventLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedPeriod.Location = new System.Drawing.Point(9, 170);
            uslEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            uslEventLedPeriod.MaximumRatio = 0.95F;
            uslEventLedPeriod.Name = "uslEventLedPeriod";
            uslEventLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventLedPeriod.Size = new System.Drawing.Size(140, 22);
            uslEventLedPeriod.TabIndex = 19;
            uslEventLedPeriod.Text = "Event LED Period [sec]";
            // 
            // uslBacklightDutyHigh
            // 
            uslBacklightDutyHigh.Alignment = System.Drawing.StringAlignment.Near;
            uslBacklightDutyHigh.AllowNarrowSetWidth = true;
            uslBacklightDutyHigh.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyHigh.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyHigh.Location = new System.Drawing.Point(9, 50);
            uslBacklightDutyHigh.Margin = new System.Windows.Forms.Padding(0);
            uslBacklightDutyHigh.MaximumRatio = 0.95F;
            uslBacklightDutyHigh.Name = "uslBacklightDutyHigh";
            uslBacklightDutyHigh.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslBacklightDutyHigh.Size = new System.Drawing.Size(140, 22);
            uslBacklightDutyHigh.TabIndex = 2;
            uslBacklightDutyHigh.Text = "Backlight Duty High [%]";
            // 
            // utbEventLedPeriod
            // 
            utbEventLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            utbEventLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedPeriod.DefaultText = "";
            utbEventLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedPeriod.Location = new System.Drawing.Point(149, 170);
            utbEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            utbEventLedPeriod.Name = "utbEventLedPeriod";
            utbEventLedPeriod.ReadOnly = false;
            utbEventLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventLedPeriod.Size = new System.Drawing.Size(100, 22);
            utbEventLedPeriod.TabIndex = 20;
            // 
            // uslBacklightDutyMiddle
            // 
            uslBacklightDutyMiddle.Alignment = System.Drawing.StringAlignment.Near;
            uslBacklightDutyMiddle.AllowNarrowSetWidth = true;
            uslBacklightDutyMiddle.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyMiddle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyMiddle.Location = new System.Drawing.Point(267, 50);
            uslBacklightDutyMiddle.Margin = new System.Windows.Forms.Padding(0);
            uslBacklightDutyMiddle.MaximumRatio = 0.95F;
            uslBacklightDutyMiddle.Name = "uslBacklightDutyMiddle";
            uslBacklightDutyMiddle.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslBacklightDutyMiddle.Size = new System.Drawing.Size(140, 22);
            uslBacklightDutyMiddle.TabIndex = 4;
            uslBacklightDutyMiddle.Text = "Backlight Duty Middle [%]";
            // 
            // usLed
            // 
            usLed.Alignment = System.Drawing.StringAlignment.Near;
            usLed.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            usLed.BorderCorner = 0;
            usLed.CustomObject = null;
            usLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usLed.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            usLed.Location = new System.Drawing.Point(9, 127);
            usLed.Margin = new System.Windows.Forms.Padding(5);
            usLed.Name = "usLed";
            usLed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            usLed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usLed.Size = new System.Drawing.Size(498, 13);
            usLed.TabIndex = 14;
            usLed.Text = "LED";
            usLed.UseGraphicPath = true;
            // 
            // uslBacklightDutyLow
            // 
            uslBacklightDutyLow.Alignment = System.Drawing.StringAlignment.Near;
            uslBacklightDutyLow.AllowNarrowSetWidth = true;
            uslBacklightDutyLow.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyLow.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightDutyLow.Location = new System.Drawing.Point(9, 75);
            uslBacklightDutyLow.Margin = new System.Windows.Forms.Padding(0);
            uslBacklightDutyLow.MaximumRatio = 0.95F;
            uslBacklightDutyLow.Name = "uslBacklightDutyLow";
            uslBacklightDutyLow.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslBacklightDutyLow.Size = new System.Drawing.Size(140, 22);
            uslBacklightDutyLow.TabIndex = 6;
            uslBacklightDutyLow.Text = "Backlight Duty Low [%]";
            // 
            // uslRS485LedOnTime
            // 
            uslRS485LedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            uslRS485LedOnTime.AllowNarrowSetWidth = true;
            uslRS485LedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslRS485LedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslRS485LedOnTime.Location = new System.Drawing.Point(267, 195);
            uslRS485LedOnTime.Margin = new System.Windows.Forms.Padding(0);
            uslRS485LedOnTime.MaximumRatio = 0.95F;
            uslRS485LedOnTime.Name = "uslRS485LedOnTime";
            uslRS485LedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslRS485LedOnTime.Size = new System.Drawing.Size(140, 22);
            uslRS485LedOnTime.TabIndex = 25;
            uslRS485LedOnTime.Text = "RS485 LED On Time [sec]";
            // 
            // uslBacklightTimeout
            // 
            uslBacklightTimeout.Alignment = System.Drawing.StringAlignment.Near;
            uslBacklightTimeout.AllowNarrowSetWidth = true;
            uslBacklightTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBacklightTimeout.Location = new System.Drawing.Point(267, 75);
            uslBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            uslBacklightTimeout.MaximumRatio = 0.95F;
            uslBacklightTimeout.Name = "uslBacklightTimeout";
            uslBacklightTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslBacklightTimeout.Size = new System.Drawing.Size(140, 22);
            uslBacklightTimeout.TabIndex = 8;
            uslBacklightTimeout.Text = "Backlight Timeout [sec]";
            // 
            // utbModuleLedOnTime
            // 
            utbModuleLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            utbModuleLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            utbModuleLedOnTime.DefaultText = "";
            utbModuleLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbModuleLedOnTime.Location = new System.Drawing.Point(407, 195);
            utbModuleLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            utbModuleLedOnTime.Name = "utbModuleLedOnTime";
            utbModuleLedOnTime.ReadOnly = false;
            utbModuleLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbModuleLedOnTime.Size = new System.Drawing.Size(100, 22);
            utbModuleLedOnTime.TabIndex = 26;
            // 
            // utbBacklightTimeout
            // 
            utbBacklightTimeout.Alignment = System.Drawing.StringAlignment.Far;
            utbBacklightTimeout.BackColor = System.Drawing.SystemColors.Window;
            utbBacklightTimeout.DefaultText = "";
            utbBacklightTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBacklightTimeout.Location = new System.Drawing.Point(407, 75);
            utbBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            utbBacklightTimeout.Name = "utbBacklightTimeout";
            utbBacklightTimeout.ReadOnly = false;
            utbBacklightTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbBacklightTimeout.Size = new System.Drawing.Size(100, 22);
            utbBacklightTimeout.TabIndex = 9;
            // 
            // uslEthernetLedOnTime
            // 
            uslEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            uslEthernetLedOnTime.AllowNarrowSetWidth = true;
            uslEthernetLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEthernetLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEthernetLedOnTime.Location = new System.Drawing.Point(267, 145);
            uslEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            uslEthernetLedOnTime.MaximumRatio = 0.95F;
            uslEthernetLedOnTime.Name = "uslEthernetLedOnTime";
            uslEthernetLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEthernetLedOnTime.Size = new System.Drawing.Size(140, 22);
            uslEthernetLedOnTime.TabIndex = 17;
            uslEthernetLedOnTime.Text = "Ethernet LED On Time [sec]";
            // 
            // utbEventBacklightPeriod
            // 
            utbEventBacklightPeriod.Alignment = System.Drawing.StringAlignment.Far;
            utbEventBacklightPeriod.BackColor = System.Drawing.SystemColors.Window;
            utbEventBacklightPeriod.DefaultText = "";
            utbEventBacklightPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventBacklightPeriod.Location = new System.Drawing.Point(149, 100);
            utbEventBacklightPeriod.Margin = new System.Windows.Forms.Padding(0);
            utbEventBacklightPeriod.Name = "utbEventBacklightPeriod";
            utbEventBacklightPeriod.ReadOnly = false;
            utbEventBacklightPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventBacklightPeriod.Size = new System.Drawing.Size(100, 22);
            utbEventBacklightPeriod.TabIndex = 11;
            // 
            // utbEthernetLedOnTime
            // 
            utbEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            utbEthernetLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            utbEthernetLedOnTime.DefaultText = "";
            utbEthernetLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEthernetLedOnTime.Location = new System.Drawing.Point(407, 145);
            utbEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            utbEthernetLedOnTime.Name = "utbEthernetLedOnTime";
            utbEthernetLedOnTime.ReadOnly = false;
            utbEthernetLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEthernetLedOnTime.Size = new System.Drawing.Size(100, 22);
            utbEthernetLedOnTime.TabIndex = 18;
            // 
            // utbEventBacklightOnTime
            // 
            utbEventBacklightOnTime.Alignment = System.Drawing.StringAlignment.Far;
            utbEventBacklightOnTime.BackColor = System.Drawing.SystemColors.Window;
            utbEventBacklightOnTime.DefaultText = "";
            utbEventBacklightOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventBacklightOnTime.Location = new System.Drawing.Point(407, 100);
            utbEventBacklightOnTime.Margin = new System.Windows.Forms.Padding(0);
            utbEventBacklightOnTime.Name = "utbEventBacklightOnTime";
            utbEventBacklightOnTime.ReadOnly = false;
            utbEventBacklightOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventBacklightOnTime.Size = new System.Drawing.Size(100, 22);
            utbEventBacklightOnTime.TabIndex = 13;
            // 
            // uslEventLedOnTime
            // 
            uslEventLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            uslEventLedOnTime.AllowNarrowSetWidth = true;
            uslEventLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventLedOnTime.Location = new System.Drawing.Point(267, 170);
            uslEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            uslEventLedOnTime.MaximumRatio = 0.95F;
            uslEventLedOnTime.Name = "uslEventLedOnTime";
            uslEventLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventLedOnTime.Size = new System.Drawing.Size(140, 22);
            uslEventLedOnTime.TabIndex = 21;
            uslEventLedOnTime.Text = "Event LED On Time [sec]";
            // 
            // utbBacklightDutyLow
            // 
            utbBacklightDutyLow.Alignment = System.Drawing.StringAlignment.Far;
            utbBacklightDutyLow.BackColor = System.Drawing.SystemColors.Window;
            utbBacklightDutyLow.DefaultText = "";
            utbBacklightDutyLow.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBacklightDutyLow.Location = new System.Drawing.Point(149, 75);
            utbBacklightDutyLow.Margin = new System.Windows.Forms.Padding(0);
            utbBacklightDutyLow.Name = "utbBacklightDutyLow";
            utbBacklightDutyLow.ReadOnly = false;
            utbBacklightDutyLow.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbBacklightDutyLow.Size = new System.Drawing.Size(100, 22);
            utbBacklightDutyLow.TabIndex = 7;
            // 
            // utbEventLedOnTime
            // 
            utbEventLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            utbEventLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedOnTime.DefaultText = "";
            utbEventLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedOnTime.Location = new System.Drawing.Point(407, 170);
            utbEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            utbEventLedOnTime.Name = "utbEventLedOnTime";
            utbEventLedOnTime.ReadOnly = false;
            utbEventLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventLedOnTime.Size = new System.Drawing.Size(100, 22);
            utbEventLedOnTime.TabIndex = 22;
            // 
            // utbBacklightDutyMiddle
            // 
            utbBacklightDutyMiddle.Alignment = System.Drawing.StringAlignment.Far;
            utbBacklightDutyMiddle.BackColor = System.Drawing.SystemColors.Window;
            utbBacklightDutyMiddle.DefaultText = "";
            utbBacklightDutyMiddle.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBacklightDutyMiddle.Location = new System.Drawing.Point(407, 50);
            utbBacklightDutyMiddle.Margin = new System.Windows.Forms.Padding(0);
            utbBacklightDutyMiddle.Name = "utbBacklightDutyMiddle";
            utbBacklightDutyMiddle.ReadOnly = false;
            utbBacklightDutyMiddle.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbBacklightDutyMiddle.Size = new System.Drawing.Size(100, 22);
            utbBacklightDutyMiddle.TabIndex = 5;
            // 
            // uslRS485LedPeriod
            // 
            uslRS485LedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            uslRS485LedPeriod.AllowNarrowSetWidth = true;
            uslRS485LedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslRS485LedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslRS485LedPeriod.Location = new System.Drawing.Point(9, 195);
            uslRS485LedPeriod.Margin = new System.Windows.Forms.Padding(0);
            uslRS485LedPeriod.MaximumRatio = 0.95F;
            uslRS485LedPeriod.Name = "uslRS485LedPeriod";
            uslRS485LedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslRS485LedPeriod.Size = new System.Drawing.Size(140, 22);
            uslRS485LedPeriod.TabIndex = 23;
            uslRS485LedPeriod.Text = "RS485 LED Period [sec]";
            // 
            // utbBacklightDutyHigh
            // 
            utbBacklightDutyHigh.Alignment = System.Drawing.StringAlignment.Far;
            utbBacklightDutyHigh.BackColor = System.Drawing.SystemColors.Window;
            utbBacklightDutyHigh.DefaultText = "";
            utbBacklightDutyHigh.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBacklightDutyHigh.Location = new System.Drawing.Point(149, 50);
            utbBacklightDutyHigh.Margin = new System.Windows.Forms.Padding(0);
            utbBacklightDutyHigh.Name = "utbBacklightDutyHigh";
            utbBacklightDutyHigh.ReadOnly = false;
            utbBacklightDutyHigh.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbBacklightDutyHigh.Size = new System.Drawing.Size(100, 22);
            utbBacklightDutyHigh.TabIndex = 3;
            // 
            // utbModuleLedPeriod
            // 
            utbModuleLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            utbModuleLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            utbModuleLedPeriod.DefaultText = "";
            utbModuleLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbModuleLedPeriod.Location = new System.Drawing.Point(149, 195);
            utbModuleLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            utbModuleLedPeriod.Name = "utbModuleLedPeriod";
            utbModuleLedPeriod.ReadOnly = false;
            utbModuleLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbModuleLedPeriod.Size = new System.Drawing.Size(100, 22);
            utbModuleLedPeriod.TabIndex = 24;
            // 
            // uslEthernetLedPeriod
            // 
            uslEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            uslEthernetLedPeriod.AllowNarrowSetWidth = true;
            uslEthernetLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEthernetLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEthernetLedPeriod.Location = new System.Drawing.Point(9, 145);
            uslEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            uslEthernetLedPeriod.MaximumRatio = 0.95F;
            uslEthernetLedPeriod.Name = "uslEthernetLedPeriod";
            uslEthernetLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEthernetLedPeriod.Size = new System.Drawing.Size(140, 22);
            uslEthernetLedPeriod.TabIndex = 15;
            uslEthernetLedPeriod.Text = "Ethernet LED Period [sec]";
            // 
            // utbEthernetLedPeriod
            // 
            utbEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            utbEthernetLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            utbEthernetLedPeriod.DefaultText = "";
            utbEthernetLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEthernetLedPeriod.Location = new System.Drawing.Point(149, 145);
            utbEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            utbEthernetLedPeriod.Name = "utbEthernetLedPeriod";
            utbEthernetLedPeriod.ReadOnly = false;
            utbEthernetLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEthernetLedPeriod.Size = new System.Drawing.Size(100, 22);
            utbEthernetLedPeriod.TabIndex = 16;
            // 
            // usEnergy
            // 
            usEnergy.Alignment = System.Drawing.StringAlignment.Near;
            usEnergy.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            usEnergy.BorderCorner = 0;
            usEnergy.CustomObject = null;
            usEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usEnergy.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            usEnergy.Location = new System.Drawing.Point(9, 222);
            usEnergy.Margin = new System.Windows.Forms.Padding(5);
            usEnergy.Name = "usEnergy";
            usEnergy.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            usEnergy.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usEnergy.Size = new System.Drawing.Size(498, 13);
            usEnergy.TabIndex = 27;
            usEnergy.Text = "Energy";
            usEnergy.UseGraphicPath = true;
            // 
            // uslEnergyDisplay
            // 
            uslEnergyDisplay.Alignment = System.Drawing.StringAlignment.Near;
            uslEnergyDisplay.AllowNarrowSetWidth = true;
            uslEnergyDisplay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEnergyDisplay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEnergyDisplay.Location = new System.Drawing.Point(9, 240);
            uslEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            uslEnergyDisplay.MaximumRatio = 0.95F;
            uslEnergyDisplay.Name = "uslEnergyDisplay";
            uslEnergyDisplay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEnergyDisplay.Size = new System.Drawing.Size(140, 22);
            uslEnergyDisplay.TabIndex = 28;
            uslEnergyDisplay.Text = "Energy Display Type";
            // 
            // usTitleLCD
            // 
            usTitleLCD.Alignment = System.Drawing.StringAlignment.Near;
            usTitleLCD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleLCD.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleLCD.Location = new System.Drawing.Point(0, 0);
            usTitleLCD.Margin = new System.Windows.Forms.Padding(5);
            usTitleLCD.Name = "usTitleLCD";
            usTitleLCD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleLCD.Size = new System.Drawing.Size(516, 271);
            usTitleLCD.TabIndex = 0;
            usTitleLCD.Text = "LCD Display";
            // 
            // cboBuzzerButton
            // 
            cboBuzzerButton.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboBuzzerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBuzzerButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cboBuzzerButton.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            cboBuzzerButton.FormattingEnabled = true;
            cboBuzzerButton.ItemHeight = 16;
            cboBuzzerButton.Location = new System.Drawing.Point(149, 33);
            cboBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            cboBuzzerButton.Name = "cboBuzzerButton";
            cboBuzzerButton.Size = new System.Drawing.Size(100, 22);
            cboBuzzerButton.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Controls.Add(uslDisplayExit);
            panel1.Controls.Add(utbDisplayExit);
            panel1.Controls.Add(uslEventStateHoldTim);
            panel1.Controls.Add(utbEventStateHoldTime);
            panel1.Controls.Add(uslBuzzerButton);
            panel1.Controls.Add(cboBuzzerButton);
            panel1.Controls.Add(usTitleCommon);
            panel1.Location = new System.Drawing.Point(12, 34);
            panel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(516, 91);
            panel1.TabIndex = 39;
            // 
            // uslDisplayExit
            // 
            uslDisplayExit.Alignment = System.Drawing.StringAlignment.Near;
            uslDisplayExit.AllowNarrowSetWidth = true;
            uslDisplayExit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslDisplayExit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslDisplayExit.Location = new System.Drawing.Point(9, 60);
            uslDisplayExit.Margin = new System.Windows.Forms.Padding(0);
            uslDisplayExit.MaximumRatio = 0.95F;
            uslDisplayExit.Name = "uslDisplayExit";
            uslDisplayExit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslDisplayExit.Size = new System.Drawing.Size(140, 22);
            uslDisplayExit.TabIndex = 5;
            uslDisplayExit.Text = "Setup Exit Timeout [sec]";
            // 
            // utbDisplayExit
            // 
            utbDisplayExit.Alignment = System.Drawing.StringAlignment.Far;
            utbDisplayExit.BackColor = System.Drawing.SystemColors.Window;
            utbDisplayExit.DefaultText = "";
            utbDisplayExit.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDisplayExit.Location = new System.Drawing.Point(149, 60);
            utbDisplayExit.Margin = new System.Windows.Forms.Padding(0);
            utbDisplayExit.Name = "utbDisplayExit";
            utbDisplayExit.ReadOnly = false;
            utbDisplayExit.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbDisplayExit.Size = new System.Drawing.Size(100, 22);
            utbDisplayExit.TabIndex = 6;
            // 
            // uslEventStateHoldTim
            // 
            uslEventStateHoldTim.Alignment = System.Drawing.StringAlignment.Near;
            uslEventStateHoldTim.AllowNarrowSetWidth = true;
            uslEventStateHoldTim.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventStateHoldTim.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslEventStateHoldTim.Location = new System.Drawing.Point(267, 33);
            uslEventStateHoldTim.Margin = new System.Windows.Forms.Padding(0);
            uslEventStateHoldTim.MaximumRatio = 0.95F;
            uslEventStateHoldTim.Name = "uslEventStateHoldTim";
            uslEventStateHoldTim.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslEventStateHoldTim.Size = new System.Drawing.Size(140, 22);
            uslEventStateHoldTim.TabIndex = 3;
            uslEventStateHoldTim.Text = "Event State Hold Time [sec]";
            // 
            // utbEventStateHoldTime
            // 
            utbEventStateHoldTime.Alignment = System.Drawing.StringAlignment.Far;
            utbEventStateHoldTime.BackColor = System.Drawing.SystemColors.Window;
            utbEventStateHoldTime.DefaultText = "";
            utbEventStateHoldTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventStateHoldTime.Location = new System.Drawing.Point(407, 33);
            utbEventStateHoldTime.Margin = new System.Windows.Forms.Padding(0);
            utbEventStateHoldTime.Name = "utbEventStateHoldTime";
            utbEventStateHoldTime.ReadOnly = false;
            utbEventStateHoldTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            utbEventStateHoldTime.Size = new System.Drawing.Size(100, 22);
            utbEventStateHoldTime.TabIndex = 4;
            // 
            // uslBuzzerButton
            // 
            uslBuzzerButton.Alignment = System.Drawing.StringAlignment.Near;
            uslBuzzerButton.AllowNarrowSetWidth = true;
            uslBuzzerButton.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBuzzerButton.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            uslBuzzerButton.Location = new System.Drawing.Point(9, 33);
            uslBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            uslBuzzerButton.MaximumRatio = 0.95F;
            uslBuzzerButton.Name = "uslBuzzerButton";
            uslBuzzerButton.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            uslBuzzerButton.Size = new System.Drawing.Size(140, 22);
            uslBuzzerButton.TabIndex = 1;
            uslBuzzerButton.Text = "Buzzer For Button";
            // 
            // usTitleCommon
            // 
            usTitleCommon.Alignment = System.Drawing.StringAlignment.Near;
            usTitleCommon.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleCommon.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleCommon.Location = new System.Drawing.Point(0, 0);
            usTitleCommon.Margin = new System.Windows.Forms.Padding(5);
            usTitleCommon.Name = "usTitleCommon";
            usTitleCommon.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleCommon.Size = new System.Drawing.Size(516, 91);
            usTitleCommon.TabIndex = 0;
            usTitleCommon.Text = "Common";
            // 
            // pBottom
            // 
            pBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Location = new System.Drawing.Point(0, 581);
            pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(540, 48);
            pBottom.TabIndex = 4;
            // 
            // usApply
            // 
            usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            usApply.Location = new System.Drawing.Point(392, 7);
            usApply.Name = "usApply";
            usApply.Size = new System.Drawing.Size(65, 22);
            usApply.TabIndex = 2;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(364, 7);
            userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            ubCompare.Location = new System.Drawing.Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new System.Drawing.Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            usReset.Location = new System.Drawing.Point(463, 7);
            usReset.Name = "usReset";
            usReset.Size = new System.Drawing.Size(65, 22);
            usReset.TabIndex = 3;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new System.Windows.Forms.Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Size = new System.Drawing.Size(516, 15);
            usBottom.TabIndex = 4;
            // 
            // usLeft
            // 
            usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new System.Windows.Forms.Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 605);
            usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            usRight.Dock = System.Windows.Forms.DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(530, 24);
            usRight.Margin = new System.Windows.Forms.Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 605);
            usRight.TabIndex = 3;
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(521, 4);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "User Interface Setup";
            // 
            // MainUserInterfaceSetupView
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(panel1);
            Controls.Add(pnlLCD);
            Controls.Add(pnlFND);
            Controls.Add(pBottom);
            Controls.Add(usLeft);
            Controls.Add(usRight);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            Name = "MainUserInterfaceSetupView";
            Size = new System.Drawing.Size(540, 629);
            pnlFND.ResumeLayout(false);
            pnlLCD.ResumeLayout(false);
            panel1.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserSideDock usRight;
        private System.Windows.Forms.Panel pnlFND;
        private LanvoNix.Presentation.UserLabel uslFndBrightness;
        private LanvoNix.Presentation.UserTextBox utbLedBrightness;
        private LanvoNix.Presentation.UserTextBox utbFndBrightness;
        private LanvoNix.Presentation.UserLabel uslLedBrightness;
        private LanvoNix.Presentation.UserShape usFnd;
        private LanvoNix.Presentation.UserGroupLabel usTitleFND;
        private System.Windows.Forms.Panel pnlLCD;
        private LanvoNix.Presentation.UserLabel uslEventStateHoldTim;
        private LanvoNix.Presentation.UserTextBox utbEventStateHoldTime;
        private LanvoNix.Presentation.UserShape usLed;
        private LanvoNix.Presentation.UserLabel uslRS485LedOnTime;
        private LanvoNix.Presentation.UserTextBox utbModuleLedOnTime;
        private LanvoNix.Presentation.UserLabel uslEthernetLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedOnTime;
        private LanvoNix.Presentation.UserLabel uslEventLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTime;
        private LanvoNix.Presentation.UserLabel uslRS485LedPeriod;
        private LanvoNix.Presentation.UserTextBox utbModuleLedPeriod;
        private LanvoNix.Presentation.UserLabel uslEthernetLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedPeriod;
        private LanvoNix.Presentation.UserLabel uslEventLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriod;
        private System.Windows.Forms.ComboBox cboBuzzerButton;
        private LanvoNix.Presentation.UserLabel uslBuzzerButton;
        private LanvoNix.Presentation.UserGroupLabel usTitleLCD;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserGroupLabel usTitleCommon;
        private System.Windows.Forms.ComboBox cboEnergyDisplay;
        private LanvoNix.Presentation.UserShape usEnergy;
        private LanvoNix.Presentation.UserLabel uslEnergyDisplay;
        private LanvoNix.Presentation.UserLabel uslDisplayExit;
        private LanvoNix.Presentation.UserTextBox utbDisplayExit;
        private LanvoNix.Presentation.UserLabel uslEventLedPeriodFND;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriodFND;
        private LanvoNix.Presentation.UserShape usFndLed;
        private LanvoNix.Presentation.UserLabel uslCommunicationOnTime;
        private LanvoNix.Presentation.UserTextBox utbCommunicationOnTime;
        private LanvoNix.Presentation.UserLabel uslCommunicationPeriod;
        private LanvoNix.Presentation.UserTextBox utbCommunicationPeriod;
        private LanvoNix.Presentation.UserLabel uslEventLedOnTimeFND;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTimeFND;
        private LanvoNix.Presentation.UserShape usLcd;
        private LanvoNix.Presentation.UserLabel uslEventBacklightPeriod;
        private LanvoNix.Presentation.UserLabel uslEventBacklightOnTime;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyHigh;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyMiddle;
        private LanvoNix.Presentation.UserLabel uslBacklightDutyLow;
        private LanvoNix.Presentation.UserLabel uslBacklightTimeout;
        private LanvoNix.Presentation.UserTextBox utbBacklightTimeout;
        private LanvoNix.Presentation.UserTextBox utbEventBacklightPeriod;
        private LanvoNix.Presentation.UserTextBox utbEventBacklightOnTime;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyLow;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyMiddle;
        private LanvoNix.Presentation.UserTextBox utbBacklightDutyHigh;
    }
}
