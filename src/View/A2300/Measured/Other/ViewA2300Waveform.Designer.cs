namespace LanvoNix.View.A2300.Measured.Other
{
    partial class ViewA2300Waveform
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.cboSubunits = new System.Windows.Forms.ComboBox();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pWaveform = new System.Windows.Forms.Panel();
            this.chtTime = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.usGroupUnits = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.pPhasor = new System.Windows.Forms.Panel();
            this.cbLabelVisible = new System.Windows.Forms.CheckBox();
            this.scPhasor = new System.Windows.Forms.SplitContainer();
            this.chtPhasorLegend = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cbLegendVisible = new System.Windows.Forms.CheckBox();
            this.userPhasor1 = new LanvoNix.Presentation.UserPhasor();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.cbVTotal = new System.Windows.Forms.CheckBox();
            this.cbITotal = new System.Windows.Forms.CheckBox();
            this.cbVPhaseA = new System.Windows.Forms.CheckBox();
            this.cbVPhaseB = new System.Windows.Forms.CheckBox();
            this.cbVPhaseC = new System.Windows.Forms.CheckBox();
            this.cbIPhaseA = new System.Windows.Forms.CheckBox();
            this.cbIPhaseB = new System.Windows.Forms.CheckBox();
            this.cbIPhaseC = new System.Windows.Forms.CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.cboIScale = new System.Windows.Forms.ComboBox();
            this.cboVScale = new System.Windows.Forms.ComboBox();
            this.cbAutoScale = new System.Windows.Forms.CheckBox();
            this.usGroup = new LanvoNix.Presentation.UserShape();
            this.usScaleUnit = new LanvoNix.Presentation.UserShape();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.pWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
            this.pPhasor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPhasor)).BeginInit();
            this.scPhasor.Panel1.SuspendLayout();
            this.scPhasor.Panel2.SuspendLayout();
            this.scPhasor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPhasorLegend)).BeginInit();
            this.pAuto.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new System.Drawing.Point(94, 58);
            this.cboSubunits.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new System.Drawing.Size(160, 23);
            this.cboSubunits.TabIndex = 7;
            this.cboSubunits.DropDown += new System.EventHandler(this.cboSubunits_DropDown);
            this.cboSubunits.SelectedIndexChanged += new System.EventHandler(this.cboSubunits_SelectedIndexChanged);
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.Location = new System.Drawing.Point(13, 109);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.pWaveform);
            this.scMain.Panel1.Controls.Add(this.userShape1);
            this.scMain.Panel1MinSize = 100;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.pPhasor);
            this.scMain.Panel2.Controls.Add(this.userShape2);
            this.scMain.Panel2MinSize = 100;
            this.scMain.Size = new System.Drawing.Size(674, 433);
            this.scMain.SplitterDistance = 216;
            this.scMain.TabIndex = 22;
            // 
            // pWaveform
            // 
            this.pWaveform.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pWaveform.Controls.Add(this.chtTime);
            this.pWaveform.Controls.Add(this.usGroupUnits);
            this.pWaveform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pWaveform.Location = new System.Drawing.Point(0, 15);
            this.pWaveform.Name = "pWaveform";
            this.pWaveform.Padding = new System.Windows.Forms.Padding(1);
            this.pWaveform.Size = new System.Drawing.Size(674, 201);
            this.pWaveform.TabIndex = 1;
            // 
            // chtTime
            // 
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY2.Title = "Current [A]";
            chartArea1.AxisY2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.CursorX.Interval = 4D;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chtTime.ChartAreas.Add(chartArea1);
            this.chtTime.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtTime.Legends.Add(legend1);
            this.chtTime.Location = new System.Drawing.Point(1, 1);
            this.chtTime.Name = "chtTime";
            this.chtTime.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B";
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Font = new System.Drawing.Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C";
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Font = null;
            series4.Legend = "Legend1";
            series4.Name = "I A";
            series4.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Font = null;
            series5.Legend = "Legend1";
            series5.Name = "I B";
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Font = null;
            series6.Legend = "Legend1";
            series6.Name = "I C";
            series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Series.Add(series4);
            this.chtTime.Series.Add(series5);
            this.chtTime.Series.Add(series6);
            this.chtTime.Size = new System.Drawing.Size(672, 199);
            this.chtTime.TabIndex = 0;
            this.chtTime.Text = "chart1";
            // 
            // usGroupUnits
            // 
            this.usGroupUnits.Alignment = System.Drawing.StringAlignment.Near;
            this.usGroupUnits.AllowNarrowSetWidth = true;
            this.usGroupUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usGroupUnits.BorderCorner = 0;
            this.usGroupUnits.CustomObject = null;
            this.usGroupUnits.DefaultText = "";
            this.usGroupUnits.Enabled = false;
            this.usGroupUnits.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroupUnits.ForeColor = System.Drawing.Color.DimGray;
            this.usGroupUnits.Location = new System.Drawing.Point(81, 85);
            this.usGroupUnits.Margin = new System.Windows.Forms.Padding(1);
            this.usGroupUnits.Name = "usGroupUnits";
            this.usGroupUnits.Padding = new System.Windows.Forms.Padding(1);
            this.usGroupUnits.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usGroupUnits.Size = new System.Drawing.Size(300, 16);
            this.usGroupUnits.TabIndex = 9;
            this.usGroupUnits.Text = "[xx] [yy] [zz]";
            this.usGroupUnits.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(0, 0);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(6, 1);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(674, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Waveform";
            this.userShape1.UseGraphicPath = true;
            // 
            // pPhasor
            // 
            this.pPhasor.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pPhasor.Controls.Add(this.cbLabelVisible);
            this.pPhasor.Controls.Add(this.scPhasor);
            this.pPhasor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPhasor.Location = new System.Drawing.Point(0, 15);
            this.pPhasor.Name = "pPhasor";
            this.pPhasor.Padding = new System.Windows.Forms.Padding(1);
            this.pPhasor.Size = new System.Drawing.Size(674, 198);
            this.pPhasor.TabIndex = 1;
            // 
            // cbLabelVisible
            // 
            this.cbLabelVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLabelVisible.AutoSize = true;
            this.cbLabelVisible.BackColor = System.Drawing.SystemColors.Window;
            this.cbLabelVisible.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbLabelVisible.Location = new System.Drawing.Point(617, 4);
            this.cbLabelVisible.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbLabelVisible.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbLabelVisible.Name = "cbLabelVisible";
            this.cbLabelVisible.Size = new System.Drawing.Size(53, 23);
            this.cbLabelVisible.TabIndex = 0;
            this.cbLabelVisible.Text = "Label";
            this.cbLabelVisible.UseVisualStyleBackColor = false;
            this.cbLabelVisible.CheckedChanged += new System.EventHandler(this.cbLabelVisible_CheckedChanged);
            // 
            // scPhasor
            // 
            this.scPhasor.BackColor = System.Drawing.SystemColors.Window;
            this.scPhasor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPhasor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scPhasor.IsSplitterFixed = true;
            this.scPhasor.Location = new System.Drawing.Point(1, 1);
            this.scPhasor.Name = "scPhasor";
            // 
            // scPhasor.Panel1
            // 
            this.scPhasor.Panel1.Controls.Add(this.chtPhasorLegend);
            this.scPhasor.Panel1Collapsed = true;
            // 
            // scPhasor.Panel2
            // 
            this.scPhasor.Panel2.Controls.Add(this.cbLegendVisible);
            this.scPhasor.Panel2.Controls.Add(this.userPhasor1);
            this.scPhasor.Size = new System.Drawing.Size(672, 196);
            this.scPhasor.SplitterDistance = 200;
            this.scPhasor.TabIndex = 3;
            // 
            // chtPhasorLegend
            // 
            this.chtPhasorLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtPhasorLegend.Location = new System.Drawing.Point(0, 0);
            this.chtPhasorLegend.Name = "chtPhasorLegend";
            this.chtPhasorLegend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chtPhasorLegend.Size = new System.Drawing.Size(200, 100);
            this.chtPhasorLegend.TabIndex = 2;
            this.chtPhasorLegend.Text = "chart1";
            // 
            // cbLegendVisible
            // 
            this.cbLegendVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLegendVisible.AutoSize = true;
            this.cbLegendVisible.BackColor = System.Drawing.SystemColors.Window;
            this.cbLegendVisible.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbLegendVisible.Location = new System.Drawing.Point(546, 3);
            this.cbLegendVisible.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbLegendVisible.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbLegendVisible.Name = "cbLegendVisible";
            this.cbLegendVisible.Size = new System.Drawing.Size(64, 23);
            this.cbLegendVisible.TabIndex = 1;
            this.cbLegendVisible.Text = "Legend";
            this.cbLegendVisible.UseVisualStyleBackColor = false;
            this.cbLegendVisible.CheckedChanged += new System.EventHandler(this.cbLegendVisible_CheckedChanged);
            // 
            // userPhasor1
            // 
            this.userPhasor1.BackColor = System.Drawing.SystemColors.Window;
            this.userPhasor1.BorderColor = System.Drawing.Color.Gray;
            this.userPhasor1.BorderColorMinor = System.Drawing.Color.Silver;
            this.userPhasor1.BorderDepth = 5;
            this.userPhasor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPhasor1.Location = new System.Drawing.Point(0, 0);
            this.userPhasor1.Name = "userPhasor1";
            this.userPhasor1.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.userPhasor1.Size = new System.Drawing.Size(672, 196);
            this.userPhasor1.TabIndex = 0;
            this.userPhasor1.Text = "userPhasor1";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(0, 0);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(6, 1);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(674, 15);
            this.userShape2.TabIndex = 0;
            this.userShape2.Text = "Phasor";
            this.userShape2.UseGraphicPath = true;
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVTotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVTotal.Location = new System.Drawing.Point(395, 58);
            this.cbVTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new System.Drawing.Size(83, 23);
            this.cbVTotal.MinimumSize = new System.Drawing.Size(83, 23);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new System.Drawing.Size(83, 23);
            this.cbVTotal.TabIndex = 14;
            this.cbVTotal.Text = "Voltage All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new System.EventHandler(this.cbVTotal_CheckedChanged);
            // 
            // cbITotal
            // 
            this.cbITotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbITotal.AutoSize = true;
            this.cbITotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbITotal.Checked = true;
            this.cbITotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbITotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbITotal.Location = new System.Drawing.Point(395, 82);
            this.cbITotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbITotal.MaximumSize = new System.Drawing.Size(83, 23);
            this.cbITotal.MinimumSize = new System.Drawing.Size(83, 23);
            this.cbITotal.Name = "cbITotal";
            this.cbITotal.Size = new System.Drawing.Size(83, 23);
            this.cbITotal.TabIndex = 18;
            this.cbITotal.Text = "Current All";
            this.cbITotal.UseVisualStyleBackColor = false;
            this.cbITotal.CheckedChanged += new System.EventHandler(this.cbITotal_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseA.Location = new System.Drawing.Point(484, 58);
            this.cbVPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseA.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new System.Drawing.Size(55, 23);
            this.cbVPhaseA.TabIndex = 15;
            this.cbVPhaseA.Text = "V A";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new System.EventHandler(this.cbVPhaseA_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseB.Location = new System.Drawing.Point(545, 58);
            this.cbVPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseB.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new System.Drawing.Size(55, 23);
            this.cbVPhaseB.TabIndex = 16;
            this.cbVPhaseB.Text = "V B";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new System.EventHandler(this.cbVPhaseB_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseC.Location = new System.Drawing.Point(606, 58);
            this.cbVPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseC.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new System.Drawing.Size(55, 23);
            this.cbVPhaseC.TabIndex = 17;
            this.cbVPhaseC.Text = "V C";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new System.EventHandler(this.cbVPhaseC_CheckedChanged);
            // 
            // cbIPhaseA
            // 
            this.cbIPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseA.AutoSize = true;
            this.cbIPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseA.Checked = true;
            this.cbIPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseA.Location = new System.Drawing.Point(484, 82);
            this.cbIPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseA.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseA.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseA.Name = "cbIPhaseA";
            this.cbIPhaseA.Size = new System.Drawing.Size(55, 23);
            this.cbIPhaseA.TabIndex = 19;
            this.cbIPhaseA.Text = "I A";
            this.cbIPhaseA.UseVisualStyleBackColor = false;
            this.cbIPhaseA.CheckedChanged += new System.EventHandler(this.cbIPhaseA_CheckedChanged);
            // 
            // cbIPhaseB
            // 
            this.cbIPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseB.AutoSize = true;
            this.cbIPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseB.Checked = true;
            this.cbIPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseB.Location = new System.Drawing.Point(545, 82);
            this.cbIPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseB.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseB.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseB.Name = "cbIPhaseB";
            this.cbIPhaseB.Size = new System.Drawing.Size(55, 23);
            this.cbIPhaseB.TabIndex = 20;
            this.cbIPhaseB.Text = "I B";
            this.cbIPhaseB.UseVisualStyleBackColor = false;
            this.cbIPhaseB.CheckedChanged += new System.EventHandler(this.cbIPhaseB_CheckedChanged);
            // 
            // cbIPhaseC
            // 
            this.cbIPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseC.AutoSize = true;
            this.cbIPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseC.Checked = true;
            this.cbIPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseC.Location = new System.Drawing.Point(606, 82);
            this.cbIPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseC.MaximumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseC.MinimumSize = new System.Drawing.Size(55, 23);
            this.cbIPhaseC.Name = "cbIPhaseC";
            this.cbIPhaseC.Size = new System.Drawing.Size(55, 23);
            this.cbIPhaseC.TabIndex = 21;
            this.cbIPhaseC.Text = "I C";
            this.cbIPhaseC.UseVisualStyleBackColor = false;
            this.cbIPhaseC.CheckedChanged += new System.EventHandler(this.cbIPhaseC_CheckedChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(587, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 0;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 7);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 22);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 22);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // cboIScale
            // 
            this.cboIScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIScale.FormattingEnabled = true;
            this.cboIScale.ItemHeight = 16;
            this.cboIScale.Location = new System.Drawing.Point(567, 32);
            this.cboIScale.Name = "cboIScale";
            this.cboIScale.Size = new System.Drawing.Size(85, 22);
            this.cboIScale.TabIndex = 12;
            this.cboIScale.SelectedIndexChanged += new System.EventHandler(this.cboIScale_SelectedIndexChanged);
            this.cboIScale.EnabledChanged += new System.EventHandler(this.cboIScale_EnabledChanged);
            // 
            // cboVScale
            // 
            this.cboVScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVScale.FormattingEnabled = true;
            this.cboVScale.ItemHeight = 16;
            this.cboVScale.Location = new System.Drawing.Point(476, 32);
            this.cboVScale.Name = "cboVScale";
            this.cboVScale.Size = new System.Drawing.Size(85, 22);
            this.cboVScale.TabIndex = 11;
            this.cboVScale.SelectedIndexChanged += new System.EventHandler(this.cboVScale_SelectedIndexChanged);
            this.cboVScale.EnabledChanged += new System.EventHandler(this.cboVScale_EnabledChanged);
            // 
            // cbAutoScale
            // 
            this.cbAutoScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoScale.BackColor = System.Drawing.SystemColors.Window;
            this.cbAutoScale.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoScale.Location = new System.Drawing.Point(395, 32);
            this.cbAutoScale.Name = "cbAutoScale";
            this.cbAutoScale.Size = new System.Drawing.Size(75, 22);
            this.cbAutoScale.TabIndex = 10;
            this.cbAutoScale.Text = "Auto Scale";
            this.cbAutoScale.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoScale.UseCompatibleTextRendering = true;
            this.cbAutoScale.UseVisualStyleBackColor = false;
            this.cbAutoScale.CheckedChanged += new System.EventHandler(this.cbAutoScale_CheckedChanged);
            // 
            // usGroup
            // 
            this.usGroup.Alignment = System.Drawing.StringAlignment.Far;
            this.usGroup.AllowNarrowSetWidth = true;
            this.usGroup.BorderCorner = 0;
            this.usGroup.CustomObject = null;
            this.usGroup.DefaultText = "";
            this.usGroup.Enabled = false;
            this.usGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroup.ForeColor = System.Drawing.Color.Gray;
            this.usGroup.Location = new System.Drawing.Point(13, 83);
            this.usGroup.Margin = new System.Windows.Forms.Padding(1);
            this.usGroup.Name = "usGroup";
            this.usGroup.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usGroup.Size = new System.Drawing.Size(73, 16);
            this.usGroup.TabIndex = 8;
            this.usGroup.Text = "Group w —";
            this.usGroup.UseGraphicPath = true;
            // 
            // usScaleUnit
            // 
            this.usScaleUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.usScaleUnit.AllowGrayscaleWhenDisabled = true;
            this.usScaleUnit.AllowNarrowSetWidth = true;
            this.usScaleUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usScaleUnit.CustomObject = null;
            this.usScaleUnit.Location = new System.Drawing.Point(658, 32);
            this.usScaleUnit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usScaleUnit.Name = "usScaleUnit";
            this.usScaleUnit.Offset = new System.Drawing.Point(1, 0);
            this.usScaleUnit.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usScaleUnit.Size = new System.Drawing.Size(30, 22);
            this.usScaleUnit.TabIndex = 13;
            this.usScaleUnit.Text = "/ div";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(681, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(690, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Waveform Data";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(700, 48);
            this.pBottom.TabIndex = 23;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(676, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(13, 58);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(75, 25);
            this.userLabel5.TabIndex = 26;
            this.userLabel5.Text = "Waveform Selection";
            // 
            // ViewA2300Waveform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usGroup);
            this.Controls.Add(this.usScaleUnit);
            this.Controls.Add(this.cboIScale);
            this.Controls.Add(this.cboVScale);
            this.Controls.Add(this.cbAutoScale);
            this.Controls.Add(this.cbITotal);
            this.Controls.Add(this.cbIPhaseC);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbIPhaseB);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbIPhaseA);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1200, 9999);
            this.MinimumSize = new System.Drawing.Size(700, 0);
            this.Name = "ViewA2300Waveform";
            this.Size = new System.Drawing.Size(700, 600);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.pWaveform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).EndInit();
            this.pPhasor.ResumeLayout(false);
            this.pPhasor.PerformLayout();
            this.scPhasor.Panel1.ResumeLayout(false);
            this.scPhasor.Panel2.ResumeLayout(false);
            this.scPhasor.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPhasor)).EndInit();
            this.scPhasor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtPhasorLegend)).EndInit();
            this.pAuto.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.ComboBox cboSubunits;
        private LanvoNix.Presentation.UserPhasor userPhasor1;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel pWaveform;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTime;
        private LanvoNix.Presentation.UserShape userShape1;
        private System.Windows.Forms.Panel pPhasor;
        private LanvoNix.Presentation.UserShape userShape2;
        private System.Windows.Forms.CheckBox cbVTotal;
        private System.Windows.Forms.CheckBox cbITotal;
        private System.Windows.Forms.CheckBox cbVPhaseA;
        private System.Windows.Forms.CheckBox cbVPhaseB;
        private System.Windows.Forms.CheckBox cbVPhaseC;
        private System.Windows.Forms.CheckBox cbIPhaseA;
        private System.Windows.Forms.CheckBox cbIPhaseB;
        private System.Windows.Forms.CheckBox cbIPhaseC;
        private System.Windows.Forms.CheckBox cbLabelVisible;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.Panel pAuto;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.SplitContainer scPhasor;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPhasorLegend;
        private System.Windows.Forms.CheckBox cbLegendVisible;
        private System.Windows.Forms.ComboBox cboIScale;
        private System.Windows.Forms.ComboBox cboVScale;
        private System.Windows.Forms.CheckBox cbAutoScale;
        private LanvoNix.Presentation.UserShape usScaleUnit;
        private LanvoNix.Presentation.UserShape usGroupUnits;
        private LanvoNix.Presentation.UserShape usGroup;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserLabelUnderline userLabel5;
    }
}
