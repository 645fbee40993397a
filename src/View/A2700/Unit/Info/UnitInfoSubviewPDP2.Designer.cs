namespace LanvoNix.View.A2700.Unit.Info {
	partial class UnitInfoSubviewPDP2 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.usTitleP = new LanvoNix.Presentation.UserGroupLabel();
			this.usOperationStateP = new LanvoNix.Presentation.UserLabel();
			this.utbOperationStateP = new LanvoNix.Presentation.UserTextBox();
			this.usSerialNumberP = new LanvoNix.Presentation.UserLabel();
			this.utbSerialNumberP = new LanvoNix.Presentation.UserTextBox();
			this.usLCMatchingStateP = new LanvoNix.Presentation.UserLabel();
			this.utbLCMatchingStateP = new LanvoNix.Presentation.UserTextBox();
			this.usModuleTypeP = new LanvoNix.Presentation.UserLabel();
			this.utbModuleTypeP = new LanvoNix.Presentation.UserTextBox();
			this.usRatingCurrentP = new LanvoNix.Presentation.UserLabel();
			this.utbRatingCurrentP = new LanvoNix.Presentation.UserTextBox();
			this.usMotorFlcP = new LanvoNix.Presentation.UserLabel();
			this.utbMotorFlcP = new LanvoNix.Presentation.UserTextBox();
			this.usFirmwareVersionP = new LanvoNix.Presentation.UserLabel();
			this.utbFirmwareVersionP = new LanvoNix.Presentation.UserTextBox();
			this.usBootloaderVersionP = new LanvoNix.Presentation.UserLabel();
			this.utbBootloaderVersionP = new LanvoNix.Presentation.UserTextBox();
			this.usEepromMapVersionP = new LanvoNix.Presentation.UserLabel();
			this.utbEepromMapVersionP = new LanvoNix.Presentation.UserTextBox();
			this.usPlcLogicVersionP = new LanvoNix.Presentation.UserLabel();
			this.utbPlcLogicVersionP = new LanvoNix.Presentation.UserTextBox();
			this.usMainBoardHwRevisionNumberP = new LanvoNix.Presentation.UserLabel();
			this.utbMainBoardHwRevisionNumberP = new LanvoNix.Presentation.UserTextBox();
			this.usMainBoardPcbVersionP = new LanvoNix.Presentation.UserLabel();
			this.utbMainBoardPcbVersionP = new LanvoNix.Presentation.UserTextBox();
			this.usTitleD = new LanvoNix.Presentation.UserGroupLabel();
			this.usOperationStateD = new LanvoNix.Presentation.UserLabel();
			this.utbOperationStateD = new LanvoNix.Presentation.UserTextBox();
			this.usSerialNumberD = new LanvoNix.Presentation.UserLabel();
			this.utbSerialNumberD = new LanvoNix.Presentation.UserTextBox();
			this.usModuleTypeDComplex = new LanvoNix.Presentation.UserLabel();
			this.utbModuleTypeDComplex = new LanvoNix.Presentation.UserTextBox();
			this.usFirmwareVersionD = new LanvoNix.Presentation.UserLabel();
			this.utbFirmwareVersionD = new LanvoNix.Presentation.UserTextBox();
			this.usBootloaderVersionD = new LanvoNix.Presentation.UserLabel();
			this.utbBootloaderVersionD = new LanvoNix.Presentation.UserTextBox();
			this.usHwRevisionNumberD = new LanvoNix.Presentation.UserLabel();
			this.utbHwRevisionNumberD = new LanvoNix.Presentation.UserTextBox();
			this.usPcbVersionD = new LanvoNix.Presentation.UserLabel();
			this.utbPcbVersionD = new LanvoNix.Presentation.UserTextBox();
			this.usTitleP2 = new LanvoNix.Presentation.UserGroupLabel();
			this.usOperationStateP2 = new LanvoNix.Presentation.UserLabel();
			this.utbOperationStateP2 = new LanvoNix.Presentation.UserTextBox();
			this.usSerialNumberP2 = new LanvoNix.Presentation.UserLabel();
			this.utbSerialNumberP2 = new LanvoNix.Presentation.UserTextBox();
			this.usModuleTypeP2 = new LanvoNix.Presentation.UserLabel();
			this.utbModuleTypeP2 = new LanvoNix.Presentation.UserTextBox();
			this.usRatingCurrentP2 = new LanvoNix.Presentation.UserLabel();
			this.utbRatingCurrentP2 = new LanvoNix.Presentation.UserTextBox();
			this.usMotorFlcP2 = new LanvoNix.Presentation.UserLabel();
			this.utbMotorFlcP2 = new LanvoNix.Presentation.UserTextBox();
			this.usFirmwareVersionP2 = new LanvoNix.Presentation.UserLabel();
			this.utbFirmwareVersionP2 = new LanvoNix.Presentation.UserTextBox();
			this.usBootloaderVersionP2 = new LanvoNix.Presentation.UserLabel();
			this.utbBootloaderVersionP2 = new LanvoNix.Presentation.UserTextBox();
			this.usEepromMapVersionP2 = new LanvoNix.Presentation.UserLabel();
			this.utbEepromMapVersionP2 = new LanvoNix.Presentation.UserTextBox();
			this.usPlcLogicVersionP2 = new LanvoNix.Presentation.UserLabel();
			this.utbPlcLogicVersionP2 = new LanvoNix.Presentation.UserTextBox();
			this.usMainBoardHwRevisionNumberP2 = new LanvoNix.Presentation.UserLabel();
			this.utbMainBoardHwRevisionNumberP2 = new LanvoNix.Presentation.UserTextBox();
			this.usMainBoardPcbVersionP2 = new LanvoNix.Presentation.UserLabel();
			this.utbMainBoardPcbVersionP2 = new LanvoNix.Presentation.UserTextBox();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.usOperationStateP);
			this.panel1.Controls.Add(this.utbOperationStateP);
			this.panel1.Controls.Add(this.usSerialNumberP);
			this.panel1.Controls.Add(this.utbSerialNumberP);
			this.panel1.Controls.Add(this.usLCMatchingStateP);
			this.panel1.Controls.Add(this.utbLCMatchingStateP);
			this.panel1.Controls.Add(this.usModuleTypeP);
			this.panel1.Controls.Add(this.utbModuleTypeP);
			this.panel1.Controls.Add(this.usRatingCurrentP);
			this.panel1.Controls.Add(this.utbRatingCurrentP);
			this.panel1.Controls.Add(this.usMotorFlcP);
			this.panel1.Controls.Add(this.utbMotorFlcP);
			this.panel1.Controls.Add(this.usFirmwareVersionP);
			this.panel1.Controls.Add(this.utbFirmwareVersionP);
			this.panel1.Controls.Add(this.usBootloaderVersionP);
			this.panel1.Controls.Add(this.utbBootloaderVersionP);
			this.panel1.Controls.Add(this.usEepromMapVersionP);
			this.panel1.Controls.Add(this.utbEepromMapVersionP);
			this.panel1.Controls.Add(this.usPlcLogicVersionP);
			this.panel1.Controls.Add(this.utbPlcLogicVersionP);
			this.panel1.Controls.Add(this.usMainBoardHwRevisionNumberP);
			this.panel1.Controls.Add(this.utbMainBoardHwRevisionNumberP);
			this.panel1.Controls.Add(this.usMainBoardPcbVersionP);
			this.panel1.Controls.Add(this.utbMainBoardPcbVersionP);
			this.panel1.Controls.Add(this.usTitleP);
			this.panel1.Controls.Add(this.usOperationStateD);
			this.panel1.Controls.Add(this.utbOperationStateD);
			this.panel1.Controls.Add(this.usSerialNumberD);
			this.panel1.Controls.Add(this.utbSerialNumberD);
			this.panel1.Controls.Add(this.usModuleTypeDComplex);
			this.panel1.Controls.Add(this.utbModuleTypeDComplex);
			this.panel1.Controls.Add(this.usFirmwareVersionD);
			this.panel1.Controls.Add(this.utbFirmwareVersionD);
			this.panel1.Controls.Add(this.usBootloaderVersionD);
			this.panel1.Controls.Add(this.utbBootloaderVersionD);
			this.panel1.Controls.Add(this.usHwRevisionNumberD);
			this.panel1.Controls.Add(this.utbHwRevisionNumberD);
			this.panel1.Controls.Add(this.usPcbVersionD);
			this.panel1.Controls.Add(this.utbPcbVersionD);
			this.panel1.Controls.Add(this.usTitleD);
			this.panel1.Controls.Add(this.usOperationStateP2);
			this.panel1.Controls.Add(this.utbOperationStateP2);
			this.panel1.Controls.Add(this.usSerialNumberP2);
			this.panel1.Controls.Add(this.utbSerialNumberP2);
			this.panel1.Controls.Add(this.usModuleTypeP2);
			this.panel1.Controls.Add(this.utbModuleTypeP2);
			this.panel1.Controls.Add(this.usRatingCurrentP2);
			this.panel1.Controls.Add(this.utbRatingCurrentP2);
			this.panel1.Controls.Add(this.usMotorFlcP2);
			this.panel1.Controls.Add(this.utbMotorFlcP2);
			this.panel1.Controls.Add(this.usFirmwareVersionP2);
			this.panel1.Controls.Add(this.utbFirmwareVersionP2);
			this.panel1.Controls.Add(this.usBootloaderVersionP2);
			this.panel1.Controls.Add(this.utbBootloaderVersionP2);
			this.panel1.Controls.Add(this.usEepromMapVersionP2);
			this.panel1.Controls.Add(this.utbEepromMapVersionP2);
			this.panel1.Controls.Add(this.usPlcLogicVersionP2);
			this.panel1.Controls.Add(this.utbPlcLogicVersionP2);
			this.panel1.Controls.Add(this.usMainBoardHwRevisionNumberP2);
			this.panel1.Controls.Add(this.utbMainBoardHwRevisionNumberP2);
			this.panel1.Controls.Add(this.usMainBoardPcbVersionP2);
			this.panel1.Controls.Add(this.utbMainBoardPcbVersionP2);
			this.panel1.Controls.Add(this.usTitleP2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 26);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel1.Size = new System.Drawing.Size(538, 547);
			this.panel1.TabIndex = 2;
			// usOperationStateP
			this.usOperationStateP.Alignment = System.Drawing.StringAlignment.Near;
			this.usOperationStateP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperationStateP.Location = new System.Drawing.Point(19, 38);
			this.usOperationStateP.Name = "usOperationStateP";
			this.usOperationStateP.Size = new System.Drawing.Size(125, 22);
			this.usOperationStateP.TabIndex = 1;
			this.usOperationStateP.Text = "Operation State";
			// utbOperationStateP
			this.utbOperationStateP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbOperationStateP.Location = new System.Drawing.Point(144, 38);
			this.utbOperationStateP.Name = "utbOperationStateP";
			this.utbOperationStateP.ReadOnly = true;
			this.utbOperationStateP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbOperationStateP.Size = new System.Drawing.Size(120, 22);
			this.utbOperationStateP.TabIndex = 2;
			this.utbOperationStateP.TabStop = false;
			// usSerialNumberP
			this.usSerialNumberP.Alignment = System.Drawing.StringAlignment.Near;
			this.usSerialNumberP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usSerialNumberP.Location = new System.Drawing.Point(274, 38);
			this.usSerialNumberP.Name = "usSerialNumberP";
			this.usSerialNumberP.Size = new System.Drawing.Size(125, 22);
			this.usSerialNumberP.TabIndex = 3;
			this.usSerialNumberP.Text = "Serial Number";
			// utbSerialNumberP
			this.utbSerialNumberP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbSerialNumberP.Location = new System.Drawing.Point(399, 38);
			this.utbSerialNumberP.Name = "utbSerialNumberP";
			this.utbSerialNumberP.ReadOnly = true;
			this.utbSerialNumberP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbSerialNumberP.Size = new System.Drawing.Size(120, 22);
			this.utbSerialNumberP.TabIndex = 4;
			this.utbSerialNumberP.TabStop = false;
			// usLCMatchingStateP
			this.usLCMatchingStateP.Alignment = System.Drawing.StringAlignment.Near;
			this.usLCMatchingStateP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usLCMatchingStateP.Location = new System.Drawing.Point(19, 63);
			this.usLCMatchingStateP.Name = "usLCMatchingStateP";
			this.usLCMatchingStateP.Size = new System.Drawing.Size(125, 22);
			this.usLCMatchingStateP.TabIndex = 5;
			this.usLCMatchingStateP.Text = "LC Matching State";
			// utbLCMatchingStateP
			this.utbLCMatchingStateP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbLCMatchingStateP.Location = new System.Drawing.Point(144, 63);
			this.utbLCMatchingStateP.Name = "utbLCMatchingStateP";
			this.utbLCMatchingStateP.ReadOnly = true;
			this.utbLCMatchingStateP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbLCMatchingStateP.Size = new System.Drawing.Size(120, 22);
			this.utbLCMatchingStateP.TabIndex = 6;
			this.utbLCMatchingStateP.TabStop = false;
			// usModuleTypeP
			this.usModuleTypeP.Alignment = System.Drawing.StringAlignment.Near;
			this.usModuleTypeP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usModuleTypeP.Location = new System.Drawing.Point(274, 63);
			this.usModuleTypeP.Name = "usModuleTypeP";
			this.usModuleTypeP.Size = new System.Drawing.Size(125, 22);
			this.usModuleTypeP.TabIndex = 7;
			this.usModuleTypeP.Text = "Module Type";
			// utbModuleTypeP
			this.utbModuleTypeP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbModuleTypeP.Location = new System.Drawing.Point(399, 63);
			this.utbModuleTypeP.Name = "utbModuleTypeP";
			this.utbModuleTypeP.ReadOnly = true;
			this.utbModuleTypeP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbModuleTypeP.Size = new System.Drawing.Size(120, 22);
			this.utbModuleTypeP.TabIndex = 8;
			this.utbModuleTypeP.TabStop = false;
			// usRatingCurrentP
			this.usRatingCurrentP.Alignment = System.Drawing.StringAlignment.Near;
			this.usRatingCurrentP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usRatingCurrentP.Location = new System.Drawing.Point(19, 88);
			this.usRatingCurrentP.Name = "usRatingCurrentP";
			this.usRatingCurrentP.Size = new System.Drawing.Size(125, 22);
			this.usRatingCurrentP.TabIndex = 9;
			this.usRatingCurrentP.Text = "Rating Current";
			// utbRatingCurrentP
			this.utbRatingCurrentP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbRatingCurrentP.Location = new System.Drawing.Point(144, 88);
			this.utbRatingCurrentP.Name = "utbRatingCurrentP";
			this.utbRatingCurrentP.ReadOnly = true;
			this.utbRatingCurrentP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbRatingCurrentP.Size = new System.Drawing.Size(120, 22);
			this.utbRatingCurrentP.TabIndex = 10;
			this.utbRatingCurrentP.TabStop = false;
			// usMotorFlcP
			this.usMotorFlcP.Alignment = System.Drawing.StringAlignment.Near;
			this.usMotorFlcP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMotorFlcP.Location = new System.Drawing.Point(274, 88);
			this.usMotorFlcP.Name = "usMotorFlcP";
			this.usMotorFlcP.Size = new System.Drawing.Size(125, 22);
			this.usMotorFlcP.TabIndex = 11;
			this.usMotorFlcP.Text = "Motor FLC";
			// utbMotorFlcP
			this.utbMotorFlcP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMotorFlcP.Location = new System.Drawing.Point(399, 88);
			this.utbMotorFlcP.Name = "utbMotorFlcP";
			this.utbMotorFlcP.ReadOnly = true;
			this.utbMotorFlcP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMotorFlcP.Size = new System.Drawing.Size(120, 22);
			this.utbMotorFlcP.TabIndex = 12;
			this.utbMotorFlcP.TabStop = false;
			// usFirmwareVersionP
			this.usFirmwareVersionP.Alignment = System.Drawing.StringAlignment.Near;
			this.usFirmwareVersionP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usFirmwareVersionP.Location = new System.Drawing.Point(19, 113);
			this.usFirmwareVersionP.Name = "usFirmwareVersionP";
			this.usFirmwareVersionP.Size = new System.Drawing.Size(125, 22);
			this.usFirmwareVersionP.TabIndex = 13;
			this.usFirmwareVersionP.Text = "Firmware Version";
			// utbFirmwareVersionP
			this.utbFirmwareVersionP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbFirmwareVersionP.Location = new System.Drawing.Point(144, 113);
			this.utbFirmwareVersionP.Name = "utbFirmwareVersionP";
			this.utbFirmwareVersionP.ReadOnly = true;
			this.utbFirmwareVersionP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFirmwareVersionP.Size = new System.Drawing.Size(120, 22);
			this.utbFirmwareVersionP.TabIndex = 14;
			this.utbFirmwareVersionP.TabStop = false;
			// usBootloaderVersionP
			this.usBootloaderVersionP.Alignment = System.Drawing.StringAlignment.Near;
			this.usBootloaderVersionP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usBootloaderVersionP.Location = new System.Drawing.Point(274, 113);
			this.usBootloaderVersionP.Name = "usBootloaderVersionP";
			this.usBootloaderVersionP.Size = new System.Drawing.Size(125, 22);
			this.usBootloaderVersionP.TabIndex = 15;
			this.usBootloaderVersionP.Text = "Bootloader Version";
			// utbBootloaderVersionP
			this.utbBootloaderVersionP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbBootloaderVersionP.Location = new System.Drawing.Point(399, 113);
			this.utbBootloaderVersionP.Name = "utbBootloaderVersionP";
			this.utbBootloaderVersionP.ReadOnly = true;
			this.utbBootloaderVersionP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbBootloaderVersionP.Size = new System.Drawing.Size(120, 22);
			this.utbBootloaderVersionP.TabIndex = 16;
			this.utbBootloaderVersionP.TabStop = false;
			// usEepromMapVersionP
			this.usEepromMapVersionP.Alignment = System.Drawing.StringAlignment.Near;
			this.usEepromMapVersionP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usEepromMapVersionP.Location = new System.Drawing.Point(19, 138);
			this.usEepromMapVersionP.Name = "usEepromMapVersionP";
			this.usEepromMapVersionP.Size = new System.Drawing.Size(125, 22);
			this.usEepromMapVersionP.TabIndex = 17;
			this.usEepromMapVersionP.Text = "EEPROM Map Version";
			// utbEepromMapVersionP
			this.utbEepromMapVersionP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbEepromMapVersionP.Location = new System.Drawing.Point(144, 138);
			this.utbEepromMapVersionP.Name = "utbEepromMapVersionP";
			this.utbEepromMapVersionP.ReadOnly = true;
			this.utbEepromMapVersionP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbEepromMapVersionP.Size = new System.Drawing.Size(120, 22);
			this.utbEepromMapVersionP.TabIndex = 18;
			this.utbEepromMapVersionP.TabStop = false;
			// usPlcLogicVersionP
			this.usPlcLogicVersionP.Alignment = System.Drawing.StringAlignment.Near;
			this.usPlcLogicVersionP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usPlcLogicVersionP.Location = new System.Drawing.Point(274, 138);
			this.usPlcLogicVersionP.Name = "usPlcLogicVersionP";
			this.usPlcLogicVersionP.Size = new System.Drawing.Size(125, 22);
			this.usPlcLogicVersionP.TabIndex = 19;
			this.usPlcLogicVersionP.Text = "PLC Logic Version";
			// utbPlcLogicVersionP
			this.utbPlcLogicVersionP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbPlcLogicVersionP.Location = new System.Drawing.Point(399, 138);
			this.utbPlcLogicVersionP.Name = "utbPlcLogicVersionP";
			this.utbPlcLogicVersionP.ReadOnly = true;
			this.utbPlcLogicVersionP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbPlcLogicVersionP.Size = new System.Drawing.Size(120, 22);
			this.utbPlcLogicVersionP.TabIndex = 20;
			this.utbPlcLogicVersionP.TabStop = false;
			// usMainBoardHwRevisionNumberP
			this.usMainBoardHwRevisionNumberP.Alignment = System.Drawing.StringAlignment.Near;
			this.usMainBoardHwRevisionNumberP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMainBoardHwRevisionNumberP.Location = new System.Drawing.Point(19, 163);
			this.usMainBoardHwRevisionNumberP.Name = "usMainBoardHwRevisionNumberP";
			this.usMainBoardHwRevisionNumberP.Size = new System.Drawing.Size(125, 22);
			this.usMainBoardHwRevisionNumberP.TabIndex = 21;
			this.usMainBoardHwRevisionNumberP.Text = "Hardware Revision";
			// utbMainBoardHwRevisionNumberP
			this.utbMainBoardHwRevisionNumberP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMainBoardHwRevisionNumberP.Location = new System.Drawing.Point(144, 163);
			this.utbMainBoardHwRevisionNumberP.Name = "utbMainBoardHwRevisionNumberP";
			this.utbMainBoardHwRevisionNumberP.ReadOnly = true;
			this.utbMainBoardHwRevisionNumberP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMainBoardHwRevisionNumberP.Size = new System.Drawing.Size(120, 22);
			this.utbMainBoardHwRevisionNumberP.TabIndex = 22;
			this.utbMainBoardHwRevisionNumberP.TabStop = false;
			// usMainBoardPcbVersionP
			this.usMainBoardPcbVersionP.Alignment = System.Drawing.StringAlignment.Near;
			this.usMainBoardPcbVersionP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMainBoardPcbVersionP.Location = new System.Drawing.Point(274, 163);
			this.usMainBoardPcbVersionP.Name = "usMainBoardPcbVersionP";
			this.usMainBoardPcbVersionP.Size = new System.Drawing.Size(125, 22);
			this.usMainBoardPcbVersionP.TabIndex = 23;
			this.usMainBoardPcbVersionP.Text = "PCB Version";
			// utbMainBoardPcbVersionP
			this.utbMainBoardPcbVersionP.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMainBoardPcbVersionP.Location = new System.Drawing.Point(399, 163);
			this.utbMainBoardPcbVersionP.Name = "utbMainBoardPcbVersionP";
			this.utbMainBoardPcbVersionP.ReadOnly = true;
			this.utbMainBoardPcbVersionP.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMainBoardPcbVersionP.Size = new System.Drawing.Size(120, 22);
			this.utbMainBoardPcbVersionP.TabIndex = 24;
			this.utbMainBoardPcbVersionP.TabStop = false;
			// usTitleP
			this.usTitleP.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleP.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleP.Location = new System.Drawing.Point(10, 5);
			this.usTitleP.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleP.Name = "usTitleP";
			this.usTitleP.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleP.Size = new System.Drawing.Size(518, 189);
			this.usTitleP.TabIndex = 0;
			this.usTitleP.Text = "Power Module";
			// usOperationStateD
			this.usOperationStateD.Alignment = System.Drawing.StringAlignment.Near;
			this.usOperationStateD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperationStateD.Location = new System.Drawing.Point(19, 237);
			this.usOperationStateD.Name = "usOperationStateD";
			this.usOperationStateD.Size = new System.Drawing.Size(125, 22);
			this.usOperationStateD.TabIndex = 25;
			this.usOperationStateD.Text = "Operation State";
			// utbOperationStateD
			this.utbOperationStateD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbOperationStateD.Location = new System.Drawing.Point(144, 237);
			this.utbOperationStateD.Name = "utbOperationStateD";
			this.utbOperationStateD.ReadOnly = true;
			this.utbOperationStateD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbOperationStateD.Size = new System.Drawing.Size(120, 22);
			this.utbOperationStateD.TabIndex = 26;
			this.utbOperationStateD.TabStop = false;
			// usSerialNumberD
			this.usSerialNumberD.Alignment = System.Drawing.StringAlignment.Near;
			this.usSerialNumberD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usSerialNumberD.Location = new System.Drawing.Point(274, 237);
			this.usSerialNumberD.Name = "usSerialNumberD";
			this.usSerialNumberD.Size = new System.Drawing.Size(125, 22);
			this.usSerialNumberD.TabIndex = 27;
			this.usSerialNumberD.Text = "Serial Number";
			// utbSerialNumberD
			this.utbSerialNumberD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbSerialNumberD.Location = new System.Drawing.Point(399, 237);
			this.utbSerialNumberD.Name = "utbSerialNumberD";
			this.utbSerialNumberD.ReadOnly = true;
			this.utbSerialNumberD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbSerialNumberD.Size = new System.Drawing.Size(120, 22);
			this.utbSerialNumberD.TabIndex = 28;
			this.utbSerialNumberD.TabStop = false;
			// usModuleTypeDComplex
			this.usModuleTypeDComplex.Alignment = System.Drawing.StringAlignment.Near;
			this.usModuleTypeDComplex.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usModuleTypeDComplex.Location = new System.Drawing.Point(19, 262);
			this.usModuleTypeDComplex.Name = "usModuleTypeDComplex";
			this.usModuleTypeDComplex.Size = new System.Drawing.Size(125, 22);
			this.usModuleTypeDComplex.TabIndex = 29;
			this.usModuleTypeDComplex.Text = "Module Type";
			// utbModuleTypeDComplex
			this.utbModuleTypeDComplex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbModuleTypeDComplex.Location = new System.Drawing.Point(144, 262);
			this.utbModuleTypeDComplex.Name = "utbModuleTypeDComplex";
			this.utbModuleTypeDComplex.ReadOnly = true;
			this.utbModuleTypeDComplex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbModuleTypeDComplex.Size = new System.Drawing.Size(120, 22);
			this.utbModuleTypeDComplex.TabIndex = 30;
			this.utbModuleTypeDComplex.TabStop = false;
			// usFirmwareVersionD
			this.usFirmwareVersionD.Alignment = System.Drawing.StringAlignment.Near;
			this.usFirmwareVersionD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usFirmwareVersionD.Location = new System.Drawing.Point(274, 262);
			this.usFirmwareVersionD.Name = "usFirmwareVersionD";
			this.usFirmwareVersionD.Size = new System.Drawing.Size(125, 22);
			this.usFirmwareVersionD.TabIndex = 31;
			this.usFirmwareVersionD.Text = "Firmware Version";
			// utbFirmwareVersionD
			this.utbFirmwareVersionD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbFirmwareVersionD.Location = new System.Drawing.Point(399, 262);
			this.utbFirmwareVersionD.Name = "utbFirmwareVersionD";
			this.utbFirmwareVersionD.ReadOnly = true;
			this.utbFirmwareVersionD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFirmwareVersionD.Size = new System.Drawing.Size(120, 22);
			this.utbFirmwareVersionD.TabIndex = 32;
			this.utbFirmwareVersionD.TabStop = false;
			// usBootloaderVersionD
			this.usBootloaderVersionD.Alignment = System.Drawing.StringAlignment.Near;
			this.usBootloaderVersionD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usBootloaderVersionD.Location = new System.Drawing.Point(19, 287);
			this.usBootloaderVersionD.Name = "usBootloaderVersionD";
			this.usBootloaderVersionD.Size = new System.Drawing.Size(125, 22);
			this.usBootloaderVersionD.TabIndex = 33;
			this.usBootloaderVersionD.Text = "Bootloader Version";
			// utbBootloaderVersionD
			this.utbBootloaderVersionD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbBootloaderVersionD.Location = new System.Drawing.Point(144, 287);
			this.utbBootloaderVersionD.Name = "utbBootloaderVersionD";
			this.utbBootloaderVersionD.ReadOnly = true;
			this.utbBootloaderVersionD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbBootloaderVersionD.Size = new System.Drawing.Size(120, 22);
			this.utbBootloaderVersionD.TabIndex = 34;
			this.utbBootloaderVersionD.TabStop = false;
			// usHwRevisionNumberD
			this.usHwRevisionNumberD.Alignment = System.Drawing.StringAlignment.Near;
			this.usHwRevisionNumberD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usHwRevisionNumberD.Location = new System.Drawing.Point(274, 287);
			this.usHwRevisionNumberD.Name = "usHwRevisionNumberD";
			this.usHwRevisionNumberD.Size = new System.Drawing.Size(125, 22);
			this.usHwRevisionNumberD.TabIndex = 35;
			this.usHwRevisionNumberD.Text = "Hardware Revision";
			// utbHwRevisionNumberD
			this.utbHwRevisionNumberD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbHwRevisionNumberD.Location = new System.Drawing.Point(399, 287);
			this.utbHwRevisionNumberD.Name = "utbHwRevisionNumberD";
			this.utbHwRevisionNumberD.ReadOnly = true;
			this.utbHwRevisionNumberD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbHwRevisionNumberD.Size = new System.Drawing.Size(120, 22);
			this.utbHwRevisionNumberD.TabIndex = 36;
			this.utbHwRevisionNumberD.TabStop = false;
			// usPcbVersionD
			this.usPcbVersionD.Alignment = System.Drawing.StringAlignment.Near;
			this.usPcbVersionD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usPcbVersionD.Location = new System.Drawing.Point(19, 312);
			this.usPcbVersionD.Name = "usPcbVersionD";
			this.usPcbVersionD.Size = new System.Drawing.Size(125, 22);
			this.usPcbVersionD.TabIndex = 37;
			this.usPcbVersionD.Text = "PCB Version";
			// utbPcbVersionD
			this.utbPcbVersionD.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbPcbVersionD.Location = new System.Drawing.Point(144, 312);
			this.utbPcbVersionD.Name = "utbPcbVersionD";
			this.utbPcbVersionD.ReadOnly = true;
			this.utbPcbVersionD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbPcbVersionD.Size = new System.Drawing.Size(120, 22);
			this.utbPcbVersionD.TabIndex = 38;
			this.utbPcbVersionD.TabStop = false;
			// usTitleD
			this.usTitleD.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleD.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleD.Location = new System.Drawing.Point(10, 204);
			this.usTitleD.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleD.Name = "usTitleD";
			this.usTitleD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleD.Size = new System.Drawing.Size(518, 139);
			this.usTitleD.TabIndex = 0;
			this.usTitleD.Text = "Display Module";
			// usOperationStateP2
			this.usOperationStateP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usOperationStateP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperationStateP2.Location = new System.Drawing.Point(19, 386);
			this.usOperationStateP2.Name = "usOperationStateP2";
			this.usOperationStateP2.Size = new System.Drawing.Size(125, 22);
			this.usOperationStateP2.TabIndex = 39;
			this.usOperationStateP2.Text = "Operation State";
			// utbOperationStateP2
			this.utbOperationStateP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbOperationStateP2.Location = new System.Drawing.Point(144, 386);
			this.utbOperationStateP2.Name = "utbOperationStateP2";
			this.utbOperationStateP2.ReadOnly = true;
			this.utbOperationStateP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbOperationStateP2.Size = new System.Drawing.Size(120, 22);
			this.utbOperationStateP2.TabIndex = 40;
			this.utbOperationStateP2.TabStop = false;
			// usSerialNumberP2
			this.usSerialNumberP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usSerialNumberP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usSerialNumberP2.Location = new System.Drawing.Point(274, 386);
			this.usSerialNumberP2.Name = "usSerialNumberP2";
			this.usSerialNumberP2.Size = new System.Drawing.Size(125, 22);
			this.usSerialNumberP2.TabIndex = 41;
			this.usSerialNumberP2.Text = "Serial Number";
			// utbSerialNumberP2
			this.utbSerialNumberP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbSerialNumberP2.Location = new System.Drawing.Point(399, 386);
			this.utbSerialNumberP2.Name = "utbSerialNumberP2";
			this.utbSerialNumberP2.ReadOnly = true;
			this.utbSerialNumberP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbSerialNumberP2.Size = new System.Drawing.Size(120, 22);
			this.utbSerialNumberP2.TabIndex = 42;
			this.utbSerialNumberP2.TabStop = false;
			// usModuleTypeP2
			this.usModuleTypeP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usModuleTypeP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usModuleTypeP2.Location = new System.Drawing.Point(19, 411);
			this.usModuleTypeP2.Name = "usModuleTypeP2";
			this.usModuleTypeP2.Size = new System.Drawing.Size(125, 22);
			this.usModuleTypeP2.TabIndex = 43;
			this.usModuleTypeP2.Text = "Module Type";
			// utbModuleTypeP2
			this.utbModuleTypeP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbModuleTypeP2.Location = new System.Drawing.Point(144, 411);
			this.utbModuleTypeP2.Name = "utbModuleTypeP2";
			this.utbModuleTypeP2.ReadOnly = true;
			this.utbModuleTypeP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbModuleTypeP2.Size = new System.Drawing.Size(120, 22);
			this.utbModuleTypeP2.TabIndex = 44;
			this.utbModuleTypeP2.TabStop = false;
			// usRatingCurrentP2
			this.usRatingCurrentP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usRatingCurrentP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usRatingCurrentP2.Location = new System.Drawing.Point(274, 411);
			this.usRatingCurrentP2.Name = "usRatingCurrentP2";
			this.usRatingCurrentP2.Size = new System.Drawing.Size(125, 22);
			this.usRatingCurrentP2.TabIndex = 45;
			this.usRatingCurrentP2.Text = "Rating Current";
			// utbRatingCurrentP2
			this.utbRatingCurrentP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbRatingCurrentP2.Location = new System.Drawing.Point(399, 411);
			this.utbRatingCurrentP2.Name = "utbRatingCurrentP2";
			this.utbRatingCurrentP2.ReadOnly = true;
			this.utbRatingCurrentP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbRatingCurrentP2.Size = new System.Drawing.Size(120, 22);
			this.utbRatingCurrentP2.TabIndex = 46;
			this.utbRatingCurrentP2.TabStop = false;
			// usMotorFlcP2
			this.usMotorFlcP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usMotorFlcP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMotorFlcP2.Location = new System.Drawing.Point(19, 436);
			this.usMotorFlcP2.Name = "usMotorFlcP2";
			this.usMotorFlcP2.Size = new System.Drawing.Size(125, 22);
			this.usMotorFlcP2.TabIndex = 47;
			this.usMotorFlcP2.Text = "Motor FLC";
			// utbMotorFlcP2
			this.utbMotorFlcP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMotorFlcP2.Location = new System.Drawing.Point(144, 436);
			this.utbMotorFlcP2.Name = "utbMotorFlcP2";
			this.utbMotorFlcP2.ReadOnly = true;
			this.utbMotorFlcP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMotorFlcP2.Size = new System.Drawing.Size(120, 22);
			this.utbMotorFlcP2.TabIndex = 48;
			this.utbMotorFlcP2.TabStop = false;
			// usFirmwareVersionP2
			this.usFirmwareVersionP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usFirmwareVersionP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usFirmwareVersionP2.Location = new System.Drawing.Point(274, 436);
			this.usFirmwareVersionP2.Name = "usFirmwareVersionP2";
			this.usFirmwareVersionP2.Size = new System.Drawing.Size(125, 22);
			this.usFirmwareVersionP2.TabIndex = 49;
			this.usFirmwareVersionP2.Text = "Firmware Version";
			// utbFirmwareVersionP2
			this.utbFirmwareVersionP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbFirmwareVersionP2.Location = new System.Drawing.Point(399, 436);
			this.utbFirmwareVersionP2.Name = "utbFirmwareVersionP2";
			this.utbFirmwareVersionP2.ReadOnly = true;
			this.utbFirmwareVersionP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFirmwareVersionP2.Size = new System.Drawing.Size(120, 22);
			this.utbFirmwareVersionP2.TabIndex = 50;
			this.utbFirmwareVersionP2.TabStop = false;
			// usBootloaderVersionP2
			this.usBootloaderVersionP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usBootloaderVersionP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usBootloaderVersionP2.Location = new System.Drawing.Point(19, 461);
			this.usBootloaderVersionP2.Name = "usBootloaderVersionP2";
			this.usBootloaderVersionP2.Size = new System.Drawing.Size(125, 22);
			this.usBootloaderVersionP2.TabIndex = 51;
			this.usBootloaderVersionP2.Text = "Bootloader Version";
			// utbBootloaderVersionP2
			this.utbBootloaderVersionP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbBootloaderVersionP2.Location = new System.Drawing.Point(144, 461);
			this.utbBootloaderVersionP2.Name = "utbBootloaderVersionP2";
			this.utbBootloaderVersionP2.ReadOnly = true;
			this.utbBootloaderVersionP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbBootloaderVersionP2.Size = new System.Drawing.Size(120, 22);
			this.utbBootloaderVersionP2.TabIndex = 52;
			this.utbBootloaderVersionP2.TabStop = false;
			// usEepromMapVersionP2
			this.usEepromMapVersionP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usEepromMapVersionP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usEepromMapVersionP2.Location = new System.Drawing.Point(274, 461);
			this.usEepromMapVersionP2.Name = "usEepromMapVersionP2";
			this.usEepromMapVersionP2.Size = new System.Drawing.Size(125, 22);
			this.usEepromMapVersionP2.TabIndex = 53;
			this.usEepromMapVersionP2.Text = "EEPROM Map Version";
			// utbEepromMapVersionP2
			this.utbEepromMapVersionP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbEepromMapVersionP2.Location = new System.Drawing.Point(399, 461);
			this.utbEepromMapVersionP2.Name = "utbEepromMapVersionP2";
			this.utbEepromMapVersionP2.ReadOnly = true;
			this.utbEepromMapVersionP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbEepromMapVersionP2.Size = new System.Drawing.Size(120, 22);
			this.utbEepromMapVersionP2.TabIndex = 54;
			this.utbEepromMapVersionP2.TabStop = false;
			// usPlcLogicVersionP2
			this.usPlcLogicVersionP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usPlcLogicVersionP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usPlcLogicVersionP2.Location = new System.Drawing.Point(19, 486);
			this.usPlcLogicVersionP2.Name = "usPlcLogicVersionP2";
			this.usPlcLogicVersionP2.Size = new System.Drawing.Size(125, 22);
			this.usPlcLogicVersionP2.TabIndex = 55;
			this.usPlcLogicVersionP2.Text = "PLC Logic Version";
			// utbPlcLogicVersionP2
			this.utbPlcLogicVersionP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbPlcLogicVersionP2.Location = new System.Drawing.Point(144, 486);
			this.utbPlcLogicVersionP2.Name = "utbPlcLogicVersionP2";
			this.utbPlcLogicVersionP2.ReadOnly = true;
			this.utbPlcLogicVersionP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbPlcLogicVersionP2.Size = new System.Drawing.Size(120, 22);
			this.utbPlcLogicVersionP2.TabIndex = 56;
			this.utbPlcLogicVersionP2.TabStop = false;
			// usMainBoardHwRevisionNumberP2
			this.usMainBoardHwRevisionNumberP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usMainBoardHwRevisionNumberP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMainBoardHwRevisionNumberP2.Location = new System.Drawing.Point(274, 486);
			this.usMainBoardHwRevisionNumberP2.Name = "usMainBoardHwRevisionNumberP2";
			this.usMainBoardHwRevisionNumberP2.Size = new System.Drawing.Size(125, 22);
			this.usMainBoardHwRevisionNumberP2.TabIndex = 57;
			this.usMainBoardHwRevisionNumberP2.Text = "Hardware Revision";
			// utbMainBoardHwRevisionNumberP2
			this.utbMainBoardHwRevisionNumberP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMainBoardHwRevisionNumberP2.Location = new System.Drawing.Point(399, 486);
			this.utbMainBoardHwRevisionNumberP2.Name = "utbMainBoardHwRevisionNumberP2";
			this.utbMainBoardHwRevisionNumberP2.ReadOnly = true;
			this.utbMainBoardHwRevisionNumberP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMainBoardHwRevisionNumberP2.Size = new System.Drawing.Size(120, 22);
			this.utbMainBoardHwRevisionNumberP2.TabIndex = 58;
			this.utbMainBoardHwRevisionNumberP2.TabStop = false;
			// usMainBoardPcbVersionP2
			this.usMainBoardPcbVersionP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usMainBoardPcbVersionP2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usMainBoardPcbVersionP2.Location = new System.Drawing.Point(19, 511);
			this.usMainBoardPcbVersionP2.Name = "usMainBoardPcbVersionP2";
			this.usMainBoardPcbVersionP2.Size = new System.Drawing.Size(125, 22);
			this.usMainBoardPcbVersionP2.TabIndex = 59;
			this.usMainBoardPcbVersionP2.Text = "PCB Version";
			// utbMainBoardPcbVersionP2
			this.utbMainBoardPcbVersionP2.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbMainBoardPcbVersionP2.Location = new System.Drawing.Point(144, 511);
			this.utbMainBoardPcbVersionP2.Name = "utbMainBoardPcbVersionP2";
			this.utbMainBoardPcbVersionP2.ReadOnly = true;
			this.utbMainBoardPcbVersionP2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMainBoardPcbVersionP2.Size = new System.Drawing.Size(120, 22);
			this.utbMainBoardPcbVersionP2.TabIndex = 60;
			this.utbMainBoardPcbVersionP2.TabStop = false;
			// usTitleP2
			this.usTitleP2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleP2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleP2.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleP2.Location = new System.Drawing.Point(10, 353);
			this.usTitleP2.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleP2.Name = "usTitleP2";
			this.usTitleP2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleP2.Size = new System.Drawing.Size(518, 189);
			this.usTitleP2.TabIndex = 0;
			this.usTitleP2.Text = "Power Module 2";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(519, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(18, 1);
			this.usTop.Size = new System.Drawing.Size(538, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "2750PC/2750DC Information";
			// 
			// UnitInfoSubviewPDP2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "UnitInfoSubviewPDP2";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(540, 574);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserGroupLabel usTitleP;
		private LanvoNix.Presentation.UserLabel usOperationStateP;
		private LanvoNix.Presentation.UserTextBox utbOperationStateP;
		private LanvoNix.Presentation.UserLabel usSerialNumberP;
		private LanvoNix.Presentation.UserTextBox utbSerialNumberP;
		private LanvoNix.Presentation.UserLabel usLCMatchingStateP;
		private LanvoNix.Presentation.UserTextBox utbLCMatchingStateP;
		private LanvoNix.Presentation.UserLabel usModuleTypeP;
		private LanvoNix.Presentation.UserTextBox utbModuleTypeP;
		private LanvoNix.Presentation.UserLabel usRatingCurrentP;
		private LanvoNix.Presentation.UserTextBox utbRatingCurrentP;
		private LanvoNix.Presentation.UserLabel usMotorFlcP;
		private LanvoNix.Presentation.UserTextBox utbMotorFlcP;
		private LanvoNix.Presentation.UserLabel usFirmwareVersionP;
		private LanvoNix.Presentation.UserTextBox utbFirmwareVersionP;
		private LanvoNix.Presentation.UserLabel usBootloaderVersionP;
		private LanvoNix.Presentation.UserTextBox utbBootloaderVersionP;
		private LanvoNix.Presentation.UserLabel usEepromMapVersionP;
		private LanvoNix.Presentation.UserTextBox utbEepromMapVersionP;
		private LanvoNix.Presentation.UserLabel usPlcLogicVersionP;
		private LanvoNix.Presentation.UserTextBox utbPlcLogicVersionP;
		private LanvoNix.Presentation.UserLabel usMainBoardHwRevisionNumberP;
		private LanvoNix.Presentation.UserTextBox utbMainBoardHwRevisionNumberP;
		private LanvoNix.Presentation.UserLabel usMainBoardPcbVersionP;
		private LanvoNix.Presentation.UserTextBox utbMainBoardPcbVersionP;
		private LanvoNix.Presentation.UserGroupLabel usTitleD;
		private LanvoNix.Presentation.UserLabel usOperationStateD;
		private LanvoNix.Presentation.UserTextBox utbOperationStateD;
		private LanvoNix.Presentation.UserLabel usSerialNumberD;
		private LanvoNix.Presentation.UserTextBox utbSerialNumberD;
		private LanvoNix.Presentation.UserLabel usModuleTypeDComplex;
		private LanvoNix.Presentation.UserTextBox utbModuleTypeDComplex;
		private LanvoNix.Presentation.UserLabel usFirmwareVersionD;
		private LanvoNix.Presentation.UserTextBox utbFirmwareVersionD;
		private LanvoNix.Presentation.UserLabel usBootloaderVersionD;
		private LanvoNix.Presentation.UserTextBox utbBootloaderVersionD;
		private LanvoNix.Presentation.UserLabel usHwRevisionNumberD;
		private LanvoNix.Presentation.UserTextBox utbHwRevisionNumberD;
		private LanvoNix.Presentation.UserLabel usPcbVersionD;
		private LanvoNix.Presentation.UserTextBox utbPcbVersionD;
		private LanvoNix.Presentation.UserGroupLabel usTitleP2;
		private LanvoNix.Presentation.UserLabel usOperationStateP2;
		private LanvoNix.Presentation.UserTextBox utbOperationStateP2;
		private LanvoNix.Presentation.UserLabel usSerialNumberP2;
		private LanvoNix.Presentation.UserTextBox utbSerialNumberP2;
		private LanvoNix.Presentation.UserLabel usModuleTypeP2;
		private LanvoNix.Presentation.UserTextBox utbModuleTypeP2;
		private LanvoNix.Presentation.UserLabel usRatingCurrentP2;
		private LanvoNix.Presentation.UserTextBox utbRatingCurrentP2;
		private LanvoNix.Presentation.UserLabel usMotorFlcP2;
		private LanvoNix.Presentation.UserTextBox utbMotorFlcP2;
		private LanvoNix.Presentation.UserLabel usFirmwareVersionP2;
		private LanvoNix.Presentation.UserTextBox utbFirmwareVersionP2;
		private LanvoNix.Presentation.UserLabel usBootloaderVersionP2;
		private LanvoNix.Presentation.UserTextBox utbBootloaderVersionP2;
		private LanvoNix.Presentation.UserLabel usEepromMapVersionP2;
		private LanvoNix.Presentation.UserTextBox utbEepromMapVersionP2;
		private LanvoNix.Presentation.UserLabel usPlcLogicVersionP2;
		private LanvoNix.Presentation.UserTextBox utbPlcLogicVersionP2;
		private LanvoNix.Presentation.UserLabel usMainBoardHwRevisionNumberP2;
		private LanvoNix.Presentation.UserTextBox utbMainBoardHwRevisionNumberP2;
		private LanvoNix.Presentation.UserLabel usMainBoardPcbVersionP2;
		private LanvoNix.Presentation.UserTextBox utbMainBoardPcbVersionP2;
	}
}
