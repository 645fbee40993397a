using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using LanvoNix.Util;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.A2300.Measured.Other;
using LanvoNix.View.Common;

namespace LanvoNix.View.A2300.Measured.Other
{
    partial class ViewA2300EventMeasure
    {
        #region tmp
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

        #region The Code From a C# Designer [Do Not Modify]

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.dvManaged = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndexStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndexData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndexEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndexAggregation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.usFilterType = new LanvoNix.Presentation.UserButtonDrop();
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usDetailRms = new LanvoNix.Presentation.UserButtonDrop();
            this.usOptionDisplay = new LanvoNix.Presentation.UserButtonDrop();
            this.usFilterRms = new LanvoNix.Presentation.UserButtonDrop();
            this.pWaveform = new System.Windows.Forms.Panel();
            this.chtTime = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.usChartName = new LanvoNix.Presentation.UserShape();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvManaged
            // 
            this.dvManaged.AllowUserToAddRows = false;
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.AllowUserToResizeColumns = false;
            this.dvManaged.AllowUserToResizeRows = false;
            this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvManaged.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvManaged.ColumnHeadersHeight = 35;
            this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colIndex,
            this.colType,
            this.colDate,
            this.colIndexStart,
            this.colIndexData,
            this.colIndexEnd,
            this.colIndexAggregation,
            this.colDetail,
            this.colChart});
            this.dvManaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvManaged.Location = new System.Drawing.Point(1, 1);
            this.dvManaged.Name = "dvManaged";
            this.dvManaged.ReadOnly = true;
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.RowHeadersWidth = 35;
            this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvManaged.RowTemplate.Height = 25;
            this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvManaged.Size = new System.Drawing.Size(672, 254);
            this.dvManaged.TabIndex = 0;
            this.dvManaged.TabStop = false;
            this.dvManaged.SelectionChanged += new System.EventHandler(this.DvManaged_SelectionChanged);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 40;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 120;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 130;
            // 
            // colIndexStart
            // 
            this.colIndexStart.HeaderText = "Start Index";
            this.colIndexStart.Name = "colIndexStart";
            this.colIndexStart.ReadOnly = true;
            this.colIndexStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndexStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndexStart.Visible = false;
            this.colIndexStart.Width = 45;
            // 
            // colIndexData
            // 
            this.colIndexData.HeaderText = "Data Index";
            this.colIndexData.Name = "colIndexData";
            this.colIndexData.ReadOnly = true;
            this.colIndexData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndexData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndexData.Visible = false;
            this.colIndexData.Width = 45;
            // 
            // colIndexEnd
            // 
            this.colIndexEnd.HeaderText = "End Index";
            this.colIndexEnd.Name = "colIndexEnd";
            this.colIndexEnd.ReadOnly = true;
            this.colIndexEnd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndexEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndexEnd.Visible = false;
            this.colIndexEnd.Width = 45;
            // 
            // colIndexAggregation
            // 
            this.colIndexAggregation.HeaderText = "Aggr. Index";
            this.colIndexAggregation.Name = "colIndexAggregation";
            this.colIndexAggregation.ReadOnly = true;
            this.colIndexAggregation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndexAggregation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndexAggregation.Visible = false;
            this.colIndexAggregation.Width = 45;
            // 
            // colDetail
            // 
            this.colDetail.HeaderText = "Details";
            this.colDetail.Name = "colDetail";
            this.colDetail.ReadOnly = true;
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetail.Width = 210;
            // 
            // colChart
            // 
            this.colChart.HeaderText = "rms Valid";
            this.colChart.Name = "colChart";
            this.colChart.ReadOnly = true;
            this.colChart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChart.Width = 50;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.Location = new System.Drawing.Point(13, 59);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.usFilterType);
            this.scMain.Panel1.Controls.Add(this.panel1);
            this.scMain.Panel1.Controls.Add(this.userShape1);
            this.scMain.Panel1MinSize = 100;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.usDetailRms);
            this.scMain.Panel2.Controls.Add(this.usOptionDisplay);
            this.scMain.Panel2.Controls.Add(this.usFilterRms);
            this.scMain.Panel2.Controls.Add(this.pWaveform);
            this.scMain.Panel2.Controls.Add(this.usChartName);
            this.scMain.Panel2MinSize = 200;
            this.scMain.Size = new System.Drawing.Size(674, 483);
            this.scMain.SplitterDistance = 275;
            this.scMain.TabIndex = 7;
            // 
            // usFilterType
            // 
            this.usFilterType.Alignment = System.Drawing.StringAlignment.Near;
            this.usFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usFilterType.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usFilterType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFilterType.Location = new System.Drawing.Point(588, 2);
            this.usFilterType.Name = "usFilterType";
            this.usFilterType.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.usFilterType.Size = new System.Drawing.Size(84, 15);
            this.usFilterType.TabIndex = 10;
            this.usFilterType.Text = "Event Type";
            this.usFilterType.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usFilterType.Click += new System.EventHandler(this.UsFilterType_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.dvManaged);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(674, 256);
            this.panel1.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.userShape1.Location = new System.Drawing.Point(0, 0);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(6, 1);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(674, 19);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Event Data List";
            this.userShape1.UseGraphicPath = true;
            // 
            // usDetailRms
            // 
            this.usDetailRms.Alignment = System.Drawing.StringAlignment.Near;
            this.usDetailRms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usDetailRms.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usDetailRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDetailRms.Location = new System.Drawing.Point(597, 2);
            this.usDetailRms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.usDetailRms.Name = "usDetailRms";
            this.usDetailRms.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.usDetailRms.Size = new System.Drawing.Size(75, 15);
            this.usDetailRms.TabIndex = 4;
            this.usDetailRms.TabStop = false;
            this.usDetailRms.Text = "Raw Data";
            this.usDetailRms.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usDetailRms.Click += new System.EventHandler(this.UsDetailRms_Click);
            // 
            // usOptionDisplay
            // 
            this.usOptionDisplay.Alignment = System.Drawing.StringAlignment.Near;
            this.usOptionDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usOptionDisplay.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usOptionDisplay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usOptionDisplay.Location = new System.Drawing.Point(532, 2);
            this.usOptionDisplay.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.usOptionDisplay.Name = "usOptionDisplay";
            this.usOptionDisplay.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.usOptionDisplay.Size = new System.Drawing.Size(62, 15);
            this.usOptionDisplay.TabIndex = 3;
            this.usOptionDisplay.TabStop = false;
            this.usOptionDisplay.Text = "Option";
            this.usOptionDisplay.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOptionDisplay.Click += new System.EventHandler(this.UsOptionDisplay_Click);
            // 
            // usFilterRms
            // 
            this.usFilterRms.Alignment = System.Drawing.StringAlignment.Near;
            this.usFilterRms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usFilterRms.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usFilterRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFilterRms.Location = new System.Drawing.Point(474, 2);
            this.usFilterRms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.usFilterRms.Name = "usFilterRms";
            this.usFilterRms.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.usFilterRms.Size = new System.Drawing.Size(55, 15);
            this.usFilterRms.TabIndex = 4;
            this.usFilterRms.TabStop = false;
            this.usFilterRms.Text = "Series";
            this.usFilterRms.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usFilterRms.Click += new System.EventHandler(this.UsFilterRms_Click);
            // 
            // pWaveform
            // 
            this.pWaveform.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pWaveform.Controls.Add(this.chtTime);
            this.pWaveform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pWaveform.Location = new System.Drawing.Point(0, 19);
            this.pWaveform.Name = "pWaveform";
            this.pWaveform.Padding = new System.Windows.Forms.Padding(1);
            this.pWaveform.Size = new System.Drawing.Size(674, 185);
            this.pWaveform.TabIndex = 1;
            // 
            // chtTime
            // 
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY2.Title = "Current [A]";
            chartArea1.AxisY2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.CursorX.Interval = 10;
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
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A rms";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B rms";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Font = new System.Drawing.Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C rms";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Font = new System.Drawing.Font("Segoe UI", 8F);
            series4.Legend = "Legend1";
            series4.MarkerBorderWidth = 2;
            series4.Name = "V dc";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Font = new System.Drawing.Font("Segoe UI", 8F);
            series5.Legend = "Legend1";
            series5.Name = "I dc";
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Series.Add(series4);
            this.chtTime.Series.Add(series5);
            this.chtTime.Size = new System.Drawing.Size(672, 183);
            this.chtTime.TabIndex = 0;
            this.chtTime.Text = "chart1";
            this.chtTime.AxisViewChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.ChtTime_AxisViewChanging);
            this.chtTime.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.ChtTime_AxisScrollBarClicked);
            this.chtTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChtTime_MouseClick);
            // 
            // usChartName
            // 
            this.usChartName.Alignment = System.Drawing.StringAlignment.Near;
            this.usChartName.AllowNarrowSetWidth = true;
            this.usChartName.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usChartName.BorderCorner = 0;
            this.usChartName.CustomObject = null;
            this.usChartName.Dock = System.Windows.Forms.DockStyle.Top;
            this.usChartName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usChartName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usChartName.Location = new System.Drawing.Point(0, 0);
            this.usChartName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usChartName.Name = "usChartName";
            this.usChartName.Offset = new System.Drawing.Point(6, 1);
            this.usChartName.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usChartName.Size = new System.Drawing.Size(674, 19);
            this.usChartName.TabIndex = 0;
            this.usChartName.Text = "Voltage RMS Data [1-Cycle]";
            this.usChartName.UseGraphicPath = true;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 2000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usClose
            // 
            this.usClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usClose.BackColor = System.Drawing.Color.White;
            this.usClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usClose.IsContents = true;
            this.usClose.Location = new System.Drawing.Point(681, 5);
            this.usClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.usClose.Name = "usClose";
            this.usClose.Size = new System.Drawing.Size(16, 16);
            this.usClose.TabIndex = 1;
            this.usClose.TabStop = false;
            this.usClose.Visible = false;
            this.usClose.Click += new System.EventHandler(this.UsClose_Click);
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
            this.usTop.Text = "Measurement Event Data";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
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
            this.pBottom.TabIndex = 8;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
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
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 6);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(587, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 0;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(7, 0);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))     );
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // ViewA2300EventMeasure
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300EventMeasure";
            this.Size = new System.Drawing.Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pWaveform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dvManaged;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape usChartName;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonExit usClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonDrop usFilterType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndexStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndexData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndexEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndexAggregation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChart;
        private LanvoNix.Presentation.UserButtonDrop usOptionDisplay;
        private LanvoNix.Presentation.UserButtonDrop usFilterRms;
        private LanvoNix.Presentation.UserButtonDrop usDetailRms;
        private System.Windows.Forms.Panel pWaveform;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTime;

        #endregion
    }
}
