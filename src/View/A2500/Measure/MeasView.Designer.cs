namespace LanvoNix.View.A2500.Measure
{
	partial class MeasView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			if (disposing && (m_Timer != null)) m_Timer.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
			this.cboAggr = new System.Windows.Forms.ComboBox();
			this.pSubunits = new System.Windows.Forms.Panel();
			this.flpController = new System.Windows.Forms.FlowLayoutPanel();
			this.usAlterTypeAC = new LanvoNix.Presentation.UserButtonSide();
			this.usAlterTypeDC = new LanvoNix.Presentation.UserButtonSide();
			this.usSummaryCurrent = new LanvoNix.Presentation.UserShape();
			this.usTitleWiring = new LanvoNix.Presentation.UserGroupLabel();
			this.userShapeSplit2 = new LanvoNix.Presentation.UserLabel();
			this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
			this.utbAggr = new LanvoNix.Presentation.UserTextBox();
			this.utbEtime = new LanvoNix.Presentation.UserTextBox();
			this.utbIndex = new LanvoNix.Presentation.UserTextBox();
			this.utbStime = new LanvoNix.Presentation.UserTextBox();
			this.userShape1 = new LanvoNix.Presentation.UserLabel();
			this.usExpandAll = new LanvoNix.Presentation.UserButtonSide();
			this.usCollapseAll = new LanvoNix.Presentation.UserButtonSide();
			this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.userShape3 = new LanvoNix.Presentation.UserShape();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
			this.pAuto = new System.Windows.Forms.Panel();
			this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserShape();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pSubunits.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pAuto.SuspendLayout();
			this.SuspendLayout();
			// 
			// flpSubunits
			// 
			this.flpSubunits.AutoSize = true;
			this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpSubunits.Location = new System.Drawing.Point(0, 0);
			this.flpSubunits.Name = "flpSubunits";
			this.flpSubunits.Size = new System.Drawing.Size(881, 0);
			this.flpSubunits.TabIndex = 0;
			// 
			// cboAggr
			// 
			this.cboAggr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboAggr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAggr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboAggr.FormattingEnabled = true;
			this.cboAggr.ItemHeight = 17;
			this.cboAggr.Location = new System.Drawing.Point(292, 30);
			this.cboAggr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.cboAggr.Name = "cboAggr";
			this.cboAggr.Size = new System.Drawing.Size(120, 23);
			this.cboAggr.TabIndex = 7;
			this.cboAggr.TabStop = false;
			this.cboAggr.SelectedIndexChanged += new System.EventHandler(this.CboAggr_SelectedIndexChanged);
			// 
			// pSubunits
			// 
			this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.pSubunits.AutoScroll = true;
			this.pSubunits.Controls.Add(this.flpSubunits);
			this.pSubunits.Location = new System.Drawing.Point(227, 59);
			this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
			this.pSubunits.Name = "pSubunits";
			this.pSubunits.Size = new System.Drawing.Size(881, 484);
			this.pSubunits.TabIndex = 21;
			// 
			// flpController
			// 
			this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.flpController.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.flpController.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.flpController.Location = new System.Drawing.Point(12, 117);
			this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.flpController.Name = "flpController";
			this.flpController.Size = new System.Drawing.Size(207, 426);
			this.flpController.TabIndex = 20;
			// 
			// usAlterTypeAC
			// 
			this.usAlterTypeAC.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
			this.usAlterTypeAC.BorderCorner = 0;
			this.usAlterTypeAC.BorderWidth = 0;
			this.usAlterTypeAC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usAlterTypeAC.ForeColor = System.Drawing.Color.White;
			this.usAlterTypeAC.Location = new System.Drawing.Point(148, 67);
			this.usAlterTypeAC.Name = "usAlterTypeAC";
			this.usAlterTypeAC.Offset = new System.Drawing.Point(1, 1);
			this.usAlterTypeAC.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.usAlterTypeAC.Size = new System.Drawing.Size(35, 16);
			this.usAlterTypeAC.TabIndex = 18;
			this.usAlterTypeAC.TabStop = false;
			this.usAlterTypeAC.Text = "L-N";
			this.usAlterTypeAC.UseGraphicPath = true;
			this.usAlterTypeAC.Click += new System.EventHandler(this.UsAlterTypeAC_Click);
			// 
			// usAlterTypeDC
			// 
			this.usAlterTypeDC.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
			this.usAlterTypeDC.BorderCorner = 0;
			this.usAlterTypeDC.BorderWidth = 0;
			this.usAlterTypeDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usAlterTypeDC.ForeColor = System.Drawing.Color.White;
			this.usAlterTypeDC.Location = new System.Drawing.Point(184, 67);
			this.usAlterTypeDC.Name = "usAlterTypeDC";
			this.usAlterTypeDC.Offset = new System.Drawing.Point(1, 1);
			this.usAlterTypeDC.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.usAlterTypeDC.Size = new System.Drawing.Size(35, 16);
			this.usAlterTypeDC.TabIndex = 17;
			this.usAlterTypeDC.TabStop = false;
			this.usAlterTypeDC.Text = "DC";
			this.usAlterTypeDC.UseGraphicPath = true;
			this.usAlterTypeDC.Click += new System.EventHandler(this.UsAlterTypeDC_Click);
			// 
			// usSummaryCurrent
			// 
			this.usSummaryCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usSummaryCurrent.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
			this.usSummaryCurrent.BorderCorner = 0;
			this.usSummaryCurrent.CustomObject = null;
			this.usSummaryCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usSummaryCurrent.Location = new System.Drawing.Point(12, 59);
			this.usSummaryCurrent.Name = "usSummaryCurrent";
			this.usSummaryCurrent.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.usSummaryCurrent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usSummaryCurrent.Size = new System.Drawing.Size(207, 24);
			this.usSummaryCurrent.TabIndex = 16;
			this.usSummaryCurrent.Text = "Summary";
			this.usSummaryCurrent.UseGraphicPath = true;
			// 
			// usTitleWiring
			// 
			this.usTitleWiring.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleWiring.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.usTitleWiring.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleWiring.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleWiring.Location = new System.Drawing.Point(12, 90);
			this.usTitleWiring.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
			this.usTitleWiring.Name = "usTitleWiring";
			this.usTitleWiring.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleWiring.Size = new System.Drawing.Size(207, 27);
			this.usTitleWiring.TabIndex = 19;
			this.usTitleWiring.Text = "Units";
			// 
			// userShapeSplit2
			// 
			this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeSplit2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShapeSplit2.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.userShapeSplit2.IsSplit = true;
			this.userShapeSplit2.Location = new System.Drawing.Point(686, 30);
			this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.userShapeSplit2.MaximumRatio = 0.9F;
			this.userShapeSplit2.Name = "userShapeSplit2";
			this.userShapeSplit2.Offset = new System.Drawing.Point(1, 0);
			this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.userShapeSplit2.Size = new System.Drawing.Size(70, 25);
			this.userShapeSplit2.TabIndex = 11;
			this.userShapeSplit2.Text = "Frame Start ~ End Time";
			// 
			// userShapeSplit1
			// 
			this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShapeSplit1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.userShapeSplit1.IsSplit = true;
			this.userShapeSplit1.Location = new System.Drawing.Point(424, 30);
			this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.userShapeSplit1.MaximumRatio = 0.9F;
			this.userShapeSplit1.Name = "userShapeSplit1";
			this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
			this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.userShapeSplit1.Size = new System.Drawing.Size(85, 25);
			this.userShapeSplit1.TabIndex = 8;
			this.userShapeSplit1.Text = "Fetched Index & Aggregation";
			// 
			// utbAggr
			// 
			this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
			this.utbAggr.DefaultText = "";
			this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbAggr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbAggr.Location = new System.Drawing.Point(564, 30);
			this.utbAggr.Name = "utbAggr";
			this.utbAggr.ReadOnly = true;
			this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbAggr.Size = new System.Drawing.Size(110, 23);
			this.utbAggr.TabIndex = 10;
			// 
			// utbEtime
			// 
			this.utbEtime.BackColor = System.Drawing.SystemColors.Window;
			this.utbEtime.DefaultText = "";
			this.utbEtime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbEtime.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbEtime.Location = new System.Drawing.Point(856, 30);
			this.utbEtime.Name = "utbEtime";
			this.utbEtime.ReadOnly = true;
			this.utbEtime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbEtime.Size = new System.Drawing.Size(90, 23);
			this.utbEtime.TabIndex = 13;
			// 
			// utbIndex
			// 
			this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
			this.utbIndex.DefaultText = "";
			this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbIndex.Location = new System.Drawing.Point(515, 30);
			this.utbIndex.Name = "utbIndex";
			this.utbIndex.ReadOnly = true;
			this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbIndex.Size = new System.Drawing.Size(45, 23);
			this.utbIndex.TabIndex = 9;
			// 
			// utbStime
			// 
			this.utbStime.BackColor = System.Drawing.SystemColors.Window;
			this.utbStime.DefaultText = "";
			this.utbStime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbStime.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.utbStime.Location = new System.Drawing.Point(762, 30);
			this.utbStime.Name = "utbStime";
			this.utbStime.ReadOnly = true;
			this.utbStime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbStime.Size = new System.Drawing.Size(90, 23);
			this.utbStime.TabIndex = 12;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape1.IsSplit = true;
			this.userShape1.Location = new System.Drawing.Point(216, 30);
			this.userShape1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.userShape1.MaximumRatio = 0.9F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.userShape1.Size = new System.Drawing.Size(70, 25);
			this.userShape1.TabIndex = 6;
			this.userShape1.Text = "Aggregation Selection";
			// 
			// usExpandAll
			// 
			this.usExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usExpandAll.BorderCorner = 1;
			this.usExpandAll.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usExpandAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usExpandAll.Location = new System.Drawing.Point(1026, 30);
			this.usExpandAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
			this.usExpandAll.Name = "usExpandAll";
			this.usExpandAll.Offset = new System.Drawing.Point(0, 1);
			this.usExpandAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.usExpandAll.Size = new System.Drawing.Size(65, 11);
			this.usExpandAll.TabIndex = 14;
			this.usExpandAll.TabStop = false;
			this.usExpandAll.Text = "Expand All";
			this.usExpandAll.Click += new System.EventHandler(this.UsExpandAll_Click);
			// 
			// usCollapseAll
			// 
			this.usCollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usCollapseAll.BorderCorner = 1;
			this.usCollapseAll.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usCollapseAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usCollapseAll.Location = new System.Drawing.Point(1026, 42);
			this.usCollapseAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
			this.usCollapseAll.Name = "usCollapseAll";
			this.usCollapseAll.Offset = new System.Drawing.Point(0, 1);
			this.usCollapseAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.usCollapseAll.Size = new System.Drawing.Size(65, 11);
			this.usCollapseAll.TabIndex = 15;
			this.usCollapseAll.TabStop = false;
			this.usCollapseAll.Text = "Collapse All";
			this.usCollapseAll.Click += new System.EventHandler(this.UsCollapseAll_Click);
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(1101, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usRight.Location = new System.Drawing.Point(1110, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape3.Location = new System.Drawing.Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new System.Drawing.Size(75, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "IP Address";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Controls.Add(this.pAuto);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(1120, 48);
			this.pBottom.TabIndex = 22;
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
			this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
			this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new System.Drawing.Size(141, 23);
			this.cbAutoRefresh.TabIndex = 0;
			this.cbAutoRefresh.Text = "Auto-Polling ( 100 ms )";
			this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// pAuto
			// 
			this.pAuto.Controls.Add(this.ubReset);
			this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
			this.pAuto.Location = new System.Drawing.Point(1008, 1);
			this.pAuto.Name = "pAuto";
			this.pAuto.Size = new System.Drawing.Size(100, 31);
			this.pAuto.TabIndex = 1;
			// 
			// ubReset
			// 
			this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubReset.Image = null;
			this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubReset.Location = new System.Drawing.Point(35, 6);
			this.ubReset.Name = "ubReset";
			this.ubReset.Size = new System.Drawing.Size(65, 22);
			this.ubReset.TabIndex = 0;
			this.ubReset.Text = "Refresh";
			this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColor = System.Drawing.Color.FromArgb(88, 115, 144);
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usBottom.Size = new System.Drawing.Size(1096, 15);
			this.usBottom.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(1120, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Measured Data";
			// 
			// MeasView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usAlterTypeDC);
			this.Controls.Add(this.flpController);
			this.Controls.Add(this.usTitleWiring);
			this.Controls.Add(this.userShapeSplit2);
			this.Controls.Add(this.userShapeSplit1);
			this.Controls.Add(this.utbAggr);
			this.Controls.Add(this.utbEtime);
			this.Controls.Add(this.utbIndex);
			this.Controls.Add(this.utbStime);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.cboAggr);
			this.Controls.Add(this.usExpandAll);
			this.Controls.Add(this.usCollapseAll);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pSubunits);
			this.Controls.Add(this.usAlterTypeAC);
			this.Controls.Add(this.usSummaryCurrent);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "MeasView";
			this.Size = new System.Drawing.Size(1120, 600);
			this.pSubunits.ResumeLayout(false);
			this.pSubunits.PerformLayout();
			this.pBottom.ResumeLayout(false);
			this.pBottom.PerformLayout();
			this.pAuto.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private System.Windows.Forms.FlowLayoutPanel flpSubunits;
		private LanvoNix.Presentation.UserShape userShape3;
		private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
		private LanvoNix.Presentation.UserButtonSide usCollapseAll;
		private LanvoNix.Presentation.UserButtonSide usExpandAll;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Panel pAuto;
		private LanvoNix.Presentation.UserButtonTrail ubReset;
		private LanvoNix.Presentation.UserShape usBottom;
		private System.Windows.Forms.ComboBox cboAggr;
		private LanvoNix.Presentation.UserTextBox utbStime;
		private LanvoNix.Presentation.UserTextBox utbEtime;
		private LanvoNix.Presentation.UserTextBox utbIndex;
		private LanvoNix.Presentation.UserTextBox utbAggr;
		private System.Windows.Forms.Panel pSubunits;
		private LanvoNix.Presentation.UserGroupLabel usTitleWiring;
		private System.Windows.Forms.FlowLayoutPanel flpController;
		private LanvoNix.Presentation.UserButtonSide usAlterTypeAC;
		private LanvoNix.Presentation.UserButtonSide usAlterTypeDC;
		private LanvoNix.Presentation.UserShape usSummaryCurrent;
		private LanvoNix.Presentation.UserLabel userShapeSplit2;
		private LanvoNix.Presentation.UserLabel userShapeSplit1;
		private LanvoNix.Presentation.UserLabel userShape1;
	}
}
