namespace LanvoNix.View.A3700N.Event
{
    partial class EventPowerQualityView3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _cts != null)
            {
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.dvEvent = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mmEvent = new LanvoNix.Presentation.UserVScroll();
            this.ubFilterState = new LanvoNix.Presentation.UserButtonDrop();
            this.ubFilterType = new LanvoNix.Presentation.UserButtonDrop();
            this.ubFilterSource = new LanvoNix.Presentation.UserButtonDrop();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.scSub = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.usTitlePQCurve = new LanvoNix.Presentation.UserGroupLabel();
            this.chtCurve = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.scSubInner = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubOptionRms = new LanvoNix.Presentation.UserButtonDrop();
            this.ubDetailRms = new LanvoNix.Presentation.UserButtonDrop();
            this.ubFilterRms = new LanvoNix.Presentation.UserButtonDrop();
            this.chtRms = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.usTitleRms = new LanvoNix.Presentation.UserGroupLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ubOptionWave = new LanvoNix.Presentation.UserButtonDrop();
            this.ubFilterWave = new LanvoNix.Presentation.UserButtonDrop();
            this.chtWave = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.usTitleWave = new LanvoNix.Presentation.UserGroupLabel();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.timChart = new System.Windows.Forms.Timer(this.components);
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usSelectedIndex = new LanvoNix.Presentation.UserTextBox();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cbSupplementary = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dvEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSub)).BeginInit();
            this.scSub.Panel1.SuspendLayout();
            this.scSub.Panel2.SuspendLayout();
            this.scSub.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scSubInner)).BeginInit();
            this.scSubInner.Panel1.SuspendLayout();
            this.scSubInner.Panel2.SuspendLayout();
            this.scSubInner.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtRms)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtWave)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvEvent
            // 
            this.dvEvent.AllowUserToAddRows = false;
            this.dvEvent.AllowUserToDeleteRows = false;
            this.dvEvent.AllowUserToResizeColumns = false;
            this.dvEvent.AllowUserToResizeRows = false;
            this.dvEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvEvent.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvEvent.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvEvent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvEvent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvEvent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvEvent.ColumnHeadersHeight = 35;
            this.dvEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colSource,
            this.colTypeA,
            this.colState,
            this.colDate,
            this.colDetail,
            this.colDetail2});
            this.dvEvent.EnableHeadersVisualStyles = false;
            this.dvEvent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvEvent.Location = new System.Drawing.Point(9, 33);
            this.dvEvent.Name = "dvEvent";
            this.dvEvent.ReadOnly = true;
            this.dvEvent.RowHeadersVisible = false;
            this.dvEvent.RowHeadersWidth = 35;
            this.dvEvent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvEvent.RowTemplate.Height = 25;
            this.dvEvent.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvEvent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvEvent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvEvent.Size = new System.Drawing.Size(612, 442);
            this.dvEvent.TabIndex = 4;
            this.dvEvent.TabStop = false;
            this.dvEvent.SelectionChanged += new System.EventHandler(this.DvManaged_SelectionChanged);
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
            // colSource
            // 
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "colSource";
            this.colSource.ReadOnly = true;
            this.colSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeA
            // 
            this.colTypeA.HeaderText = "Type";
            this.colTypeA.Name = "colTypeA";
            this.colTypeA.ReadOnly = true;
            this.colTypeA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeA.Width = 40;
            // 
            // colState
            // 
            this.colState.HeaderText = "State";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colState.Width = 40;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date\n(Local Time)";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 80;
            // 
            // colDetail
            // 
            this.colDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDetail.HeaderText = "Details";
            this.colDetail.Name = "colDetail";
            this.colDetail.ReadOnly = true;
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDetail2
            // 
            this.colDetail2.HeaderText = "(Supplementary)";
            this.colDetail2.Name = "colDetail2";
            this.colDetail2.ReadOnly = true;
            this.colDetail2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetail2.Visible = false;
            this.colDetail2.Width = 140;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(12, 59);
            this.scMain.Margin = new System.Windows.Forms.Padding(2, 6, 2, 8);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1MinSize = 200;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSub);
            this.scMain.Panel2MinSize = 200;
            this.scMain.Size = new System.Drawing.Size(1376, 484);
            this.scMain.SplitterDistance = 630;
            this.scMain.SplitterWidth = 10;
            this.scMain.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mmEvent);
            this.panel2.Controls.Add(this.ubFilterState);
            this.panel2.Controls.Add(this.ubFilterType);
            this.panel2.Controls.Add(this.ubFilterSource);
            this.panel2.Controls.Add(this.dvEvent);
            this.panel2.Controls.Add(this.usTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 484);
            this.panel2.TabIndex = 0;
            // 
            // mmEvent
            // 
            this.mmEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            this.mmEvent.BottomMargin = 0;
            this.mmEvent.Location = new System.Drawing.Point(604, 33);
            this.mmEvent.Name = "mmEvent";
            this.mmEvent.Size = new System.Drawing.Size(17, 442);
            this.mmEvent.TabIndex = 5;
            this.mmEvent.Text = "userMinimap1";
            this.mmEvent.Visible = false;
            // 
            // ubFilterState
            // 
            this.ubFilterState.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilterState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubFilterState.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterState.Location = new System.Drawing.Point(542, 3);
            this.ubFilterState.Name = "ubFilterState";
            this.ubFilterState.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterState.Size = new System.Drawing.Size(85, 18);
            this.ubFilterState.TabIndex = 3;
            this.ubFilterState.Text = "Event State";
            this.ubFilterState.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilterState.Click += new System.EventHandler(this.UbFilterState_Click);
            // 
            // ubFilterType
            // 
            this.ubFilterType.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilterType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubFilterType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterType.Location = new System.Drawing.Point(456, 3);
            this.ubFilterType.Name = "ubFilterType";
            this.ubFilterType.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterType.Size = new System.Drawing.Size(83, 18);
            this.ubFilterType.TabIndex = 2;
            this.ubFilterType.Text = "Event Type";
            this.ubFilterType.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilterType.Click += new System.EventHandler(this.UbFilterType_Click);
            // 
            // ubFilterSource
            // 
            this.ubFilterSource.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilterSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubFilterSource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterSource.Location = new System.Drawing.Point(358, 3);
            this.ubFilterSource.Name = "ubFilterSource";
            this.ubFilterSource.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterSource.Size = new System.Drawing.Size(95, 18);
            this.ubFilterSource.TabIndex = 1;
            this.ubFilterSource.Text = "Event Source";
            this.ubFilterSource.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilterSource.Click += new System.EventHandler(this.UbFilterSource_Click);
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(0, 0);
            this.usTitle.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(630, 484);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Power Quality Events";
            // 
            // scSub
            // 
            this.scSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSub.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSub.Location = new System.Drawing.Point(0, 0);
            this.scSub.Margin = new System.Windows.Forms.Padding(2, 6, 2, 8);
            this.scSub.Name = "scSub";
            // 
            // scSub.Panel1
            // 
            this.scSub.Panel1.Controls.Add(this.panel3);
            this.scSub.Panel1MinSize = 309;
            // 
            // scSub.Panel2
            // 
            this.scSub.Panel2.Controls.Add(this.scSubInner);
            this.scSub.Panel2MinSize = 280;
            this.scSub.Size = new System.Drawing.Size(736, 484);
            this.scSub.SplitterDistance = 309;
            this.scSub.SplitterWidth = 10;
            this.scSub.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.panel3.Controls.Add(this.usTitlePQCurve);
            this.panel3.Controls.Add(this.chtCurve);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(309, 484);
            this.panel3.TabIndex = 9;
            // 
            // usTitlePQCurve
            // 
            this.usTitlePQCurve.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePQCurve.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitlePQCurve.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePQCurve.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePQCurve.Location = new System.Drawing.Point(0, 0);
            this.usTitlePQCurve.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePQCurve.Name = "usTitlePQCurve";
            this.usTitlePQCurve.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePQCurve.Size = new System.Drawing.Size(309, 24);
            this.usTitlePQCurve.TabIndex = 0;
            this.usTitlePQCurve.Text = "PQ Curve Chart";
            // 
            // chtCurve
            // 
            this.chtCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chtCurve.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.chtCurve.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chtCurve.BorderlineWidth = 9;
            chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.Title = "Nominal Voltage [%]";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.Name = "ChartArea1";
            this.chtCurve.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtCurve.Legends.Add(legend1);
            this.chtCurve.Location = new System.Drawing.Point(0, 24);
            this.chtCurve.Name = "chtCurve";
            this.chtCurve.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.Green;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Step-line Under";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.Color = System.Drawing.Color.Green;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "Step-line Over";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Color = System.Drawing.Color.RoyalBlue;
            series3.Legend = "Legend1";
            series3.MarkerSize = 8;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "Previous";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Color = System.Drawing.Color.Crimson;
            series4.Legend = "Legend1";
            series4.MarkerSize = 12;
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Diamond;
            series4.Name = "Latest";
            series4.YValuesPerPoint = 2;
            this.chtCurve.Series.Add(series1);
            this.chtCurve.Series.Add(series2);
            this.chtCurve.Series.Add(series3);
            this.chtCurve.Series.Add(series4);
            this.chtCurve.Size = new System.Drawing.Size(309, 460);
            this.chtCurve.TabIndex = 1;
            this.chtCurve.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.BottomRight;
            title1.BackColor = System.Drawing.Color.Transparent;
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title1.Font = new System.Drawing.Font("Segoe UI", 8F);
            title1.IsDockedInsideChartArea = false;
            title1.Name = "ctlPQCurve";
            title1.Text = "[PowerQuality]";
            this.chtCurve.Titles.Add(title1);
            // 
            // scSubInner
            // 
            this.scSubInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSubInner.Location = new System.Drawing.Point(0, 0);
            this.scSubInner.Name = "scSubInner";
            this.scSubInner.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSubInner.Panel1
            // 
            this.scSubInner.Panel1.Controls.Add(this.panel1);
            this.scSubInner.Panel1MinSize = 200;
            // 
            // scSubInner.Panel2
            // 
            this.scSubInner.Panel2.Controls.Add(this.panel4);
            this.scSubInner.Panel2MinSize = 200;
            this.scSubInner.Size = new System.Drawing.Size(417, 484);
            this.scSubInner.SplitterDistance = 230;
            this.scSubInner.SplitterWidth = 10;
            this.scSubInner.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.panel1.Controls.Add(this.ubOptionRms);
            this.panel1.Controls.Add(this.ubDetailRms);
            this.panel1.Controls.Add(this.ubFilterRms);
            this.panel1.Controls.Add(this.chtRms);
            this.panel1.Controls.Add(this.usTitleRms);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 230);
            this.panel1.TabIndex = 3;
            // 
            // ubOptionRms
            // 
            this.ubOptionRms.Alignment = System.Drawing.StringAlignment.Near;
            this.ubOptionRms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubOptionRms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubOptionRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubOptionRms.Location = new System.Drawing.Point(272, 3);
            this.ubOptionRms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ubOptionRms.Name = "ubOptionRms";
            this.ubOptionRms.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubOptionRms.Size = new System.Drawing.Size(61, 18);
            this.ubOptionRms.TabIndex = 2;
            this.ubOptionRms.TabStop = false;
            this.ubOptionRms.Text = "Option";
            this.ubOptionRms.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubOptionRms.Click += new System.EventHandler(this.UsOptionRms_Click);
            // 
            // ubDetailRms
            // 
            this.ubDetailRms.Alignment = System.Drawing.StringAlignment.Near;
            this.ubDetailRms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubDetailRms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubDetailRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubDetailRms.Location = new System.Drawing.Point(339, 3);
            this.ubDetailRms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ubDetailRms.Name = "ubDetailRms";
            this.ubDetailRms.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubDetailRms.Size = new System.Drawing.Size(75, 18);
            this.ubDetailRms.TabIndex = 3;
            this.ubDetailRms.TabStop = false;
            this.ubDetailRms.Text = "Raw Data";
            this.ubDetailRms.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubDetailRms.Click += new System.EventHandler(this.UbDetailRms_Click);
            // 
            // ubFilterRms
            // 
            this.ubFilterRms.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterRms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilterRms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubFilterRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterRms.Location = new System.Drawing.Point(212, 3);
            this.ubFilterRms.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ubFilterRms.Name = "ubFilterRms";
            this.ubFilterRms.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterRms.Size = new System.Drawing.Size(54, 18);
            this.ubFilterRms.TabIndex = 1;
            this.ubFilterRms.TabStop = false;
            this.ubFilterRms.Text = "Series";
            this.ubFilterRms.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilterRms.Click += new System.EventHandler(this.UbFilterRms_Click);
            // 
            // chtRms
            // 
            this.chtRms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chtRms.BackColor = System.Drawing.Color.Empty;
            this.chtRms.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.chtRms.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chtRms.BorderlineWidth = 9;
            chartArea2.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea2.AxisX2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea2.AxisY.Title = "Voltage [V]";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea2.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea2.AxisY2.Title = "Current [A]";
            chartArea2.AxisY2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.CursorX.Interval = 4D;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.CursorY.Interval = 5D;
            chartArea2.CursorY.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.chtRms.ChartAreas.Add(chartArea2);
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend2.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend2.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend2.IsDockedInsideChartArea = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtRms.Legends.Add(legend2);
            this.chtRms.Location = new System.Drawing.Point(0, 24);
            this.chtRms.Name = "chtRms";
            this.chtRms.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Font = new System.Drawing.Font("Segoe UI", 8F);
            series5.Legend = "Legend1";
            series5.MarkerBorderWidth = 2;
            series5.Name = "V A";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Font = new System.Drawing.Font("Segoe UI", 8F);
            series6.Legend = "Legend1";
            series6.MarkerBorderWidth = 2;
            series6.Name = "V B";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Font = new System.Drawing.Font("Segoe UI", 8F);
            series7.Legend = "Legend1";
            series7.MarkerBorderWidth = 2;
            series7.Name = "V C";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Font = new System.Drawing.Font("Segoe UI", 8F);
            series8.Legend = "Legend1";
            series8.Name = "I A";
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Font = new System.Drawing.Font("Segoe UI", 8F);
            series9.Legend = "Legend1";
            series9.Name = "I B";
            series9.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Font = new System.Drawing.Font("Segoe UI", 8F);
            series10.Legend = "Legend1";
            series10.Name = "I C";
            series10.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chtRms.Series.Add(series5);
            this.chtRms.Series.Add(series6);
            this.chtRms.Series.Add(series7);
            this.chtRms.Series.Add(series8);
            this.chtRms.Series.Add(series9);
            this.chtRms.Series.Add(series10);
            this.chtRms.Size = new System.Drawing.Size(417, 206);
            this.chtRms.TabIndex = 4;
            this.chtRms.Text = "chart1";
            title2.Alignment = System.Drawing.ContentAlignment.BottomRight;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title2.Font = new System.Drawing.Font("Segoe UI", 8F);
            title2.IsDockedInsideChartArea = false;
            title2.Name = "ctlRms";
            title2.Text = "[TimeStamp]";
            this.chtRms.Titles.Add(title2);
            this.chtRms.AxisViewChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.Cht_AxisViewChanging);
            this.chtRms.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.Cht_AxisScrollBarClicked);
            // 
            // usTitleRms
            // 
            this.usTitleRms.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleRms.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleRms.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleRms.Location = new System.Drawing.Point(0, 0);
            this.usTitleRms.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleRms.Name = "usTitleRms";
            this.usTitleRms.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleRms.Size = new System.Drawing.Size(417, 24);
            this.usTitleRms.TabIndex = 0;
            this.usTitleRms.Text = "RMS Trend";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.panel4.Controls.Add(this.ubOptionWave);
            this.panel4.Controls.Add(this.ubFilterWave);
            this.panel4.Controls.Add(this.chtWave);
            this.panel4.Controls.Add(this.usTitleWave);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(417, 244);
            this.panel4.TabIndex = 4;
            // 
            // ubOptionWave
            // 
            this.ubOptionWave.Alignment = System.Drawing.StringAlignment.Near;
            this.ubOptionWave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubOptionWave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubOptionWave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubOptionWave.Location = new System.Drawing.Point(353, 3);
            this.ubOptionWave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ubOptionWave.Name = "ubOptionWave";
            this.ubOptionWave.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubOptionWave.Size = new System.Drawing.Size(61, 18);
            this.ubOptionWave.TabIndex = 2;
            this.ubOptionWave.TabStop = false;
            this.ubOptionWave.Text = "Option";
            this.ubOptionWave.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubOptionWave.Click += new System.EventHandler(this.UsOptionWave_Click);
            // 
            // ubFilterWave
            // 
            this.ubFilterWave.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterWave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilterWave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubFilterWave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterWave.Location = new System.Drawing.Point(293, 3);
            this.ubFilterWave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ubFilterWave.Name = "ubFilterWave";
            this.ubFilterWave.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterWave.Size = new System.Drawing.Size(54, 18);
            this.ubFilterWave.TabIndex = 1;
            this.ubFilterWave.TabStop = false;
            this.ubFilterWave.Text = "Series";
            this.ubFilterWave.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilterWave.Click += new System.EventHandler(this.UbFilterWave_Click);
            // 
            // chtWave
            // 
            this.chtWave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chtWave.BackColor = System.Drawing.Color.Empty;
            this.chtWave.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.chtWave.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chtWave.BorderlineWidth = 9;
            chartArea3.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea3.AxisX2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea3.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea3.AxisY.Title = "Voltage [V]";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea3.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea3.AxisY2.Title = "Current [A]";
            chartArea3.AxisY2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.CursorX.Interval = 4D;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.CursorY.Interval = 5D;
            chartArea3.CursorY.IsUserSelectionEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.chtWave.ChartAreas.Add(chartArea3);
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend3.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend3.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend3.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend3.IsDockedInsideChartArea = false;
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            legend3.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtWave.Legends.Add(legend3);
            this.chtWave.Location = new System.Drawing.Point(0, 24);
            this.chtWave.Name = "chtWave";
            this.chtWave.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Font = new System.Drawing.Font("Segoe UI", 8F);
            series11.Legend = "Legend1";
            series11.MarkerBorderWidth = 2;
            series11.Name = "V A";
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Font = new System.Drawing.Font("Segoe UI", 8F);
            series12.Legend = "Legend1";
            series12.MarkerBorderWidth = 2;
            series12.Name = "V B";
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Font = new System.Drawing.Font("Segoe UI", 8F);
            series13.Legend = "Legend1";
            series13.MarkerBorderWidth = 2;
            series13.Name = "V C";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Font = new System.Drawing.Font("Segoe UI", 8F);
            series14.Legend = "Legend1";
            series14.Name = "I A";
            series14.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Font = new System.Drawing.Font("Segoe UI", 8F);
            series15.Legend = "Legend1";
            series15.Name = "I B";
            series15.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Font = new System.Drawing.Font("Segoe UI", 8F);
            series16.Legend = "Legend1";
            series16.Name = "I C";
            series16.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chtWave.Series.Add(series11);
            this.chtWave.Series.Add(series12);
            this.chtWave.Series.Add(series13);
            this.chtWave.Series.Add(series14);
            this.chtWave.Series.Add(series15);
            this.chtWave.Series.Add(series16);
            this.chtWave.Size = new System.Drawing.Size(417, 220);
            this.chtWave.TabIndex = 3;
            this.chtWave.Text = "chart1";
            title3.Alignment = System.Drawing.ContentAlignment.BottomRight;
            title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title3.Font = new System.Drawing.Font("Segoe UI", 8F);
            title3.IsDockedInsideChartArea = false;
            title3.Name = "ctlRms";
            title3.Text = "[TimeStamp]";
            this.chtWave.Titles.Add(title3);
            this.chtWave.AxisViewChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.Cht_AxisViewChanging);
            this.chtWave.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.Cht_AxisScrollBarClicked);
            // 
            // usTitleWave
            // 
            this.usTitleWave.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleWave.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleWave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleWave.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleWave.Location = new System.Drawing.Point(0, 0);
            this.usTitleWave.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleWave.Name = "usTitleWave";
            this.usTitleWave.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleWave.Size = new System.Drawing.Size(417, 24);
            this.usTitleWave.TabIndex = 0;
            this.usTitleWave.Text = "Waveform Trend";
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 5000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // timChart
            // 
            this.timChart.Interval = 800;
            this.timChart.Tick += new System.EventHandler(this.TimChart_Tick);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.Location = new System.Drawing.Point(216, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShape1.Size = new System.Drawing.Size(75, 25);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Selected Index";
            // 
            // usSelectedIndex
            // 
            this.usSelectedIndex.BackColor = System.Drawing.SystemColors.Window;
            this.usSelectedIndex.DefaultText = "";
            this.usSelectedIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usSelectedIndex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usSelectedIndex.Location = new System.Drawing.Point(297, 30);
            this.usSelectedIndex.Name = "usSelectedIndex";
            this.usSelectedIndex.ReadOnly = true;
            this.usSelectedIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usSelectedIndex.Size = new System.Drawing.Size(55, 23);
            this.usSelectedIndex.TabIndex = 7;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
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
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1381, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1390, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1400, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Power Quality Event";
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
            this.pBottom.Size = new System.Drawing.Size(1400, 48);
            this.pBottom.TabIndex = 10;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(155, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 5000 ms )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(1288, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(7, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 1;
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
            this.usBottom.Size = new System.Drawing.Size(1376, 15);
            this.usBottom.TabIndex = 2;
            // 
            // cbSupplementary
            // 
            this.cbSupplementary.AutoSize = true;
            this.cbSupplementary.BackColor = System.Drawing.SystemColors.Window;
            this.cbSupplementary.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbSupplementary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSupplementary.Location = new System.Drawing.Point(445, 30);
            this.cbSupplementary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbSupplementary.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbSupplementary.Name = "cbSupplementary";
            this.cbSupplementary.Size = new System.Drawing.Size(197, 23);
            this.cbSupplementary.TabIndex = 8;
            this.cbSupplementary.Text = "Show Supplementary Description";
            this.cbSupplementary.UseVisualStyleBackColor = false;
            this.cbSupplementary.CheckedChanged += new System.EventHandler(this.CbSupplementary_CheckedChanged);
            // 
            // EventPowerQualityView3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbSupplementary);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.usSelectedIndex);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1750, 9999);
            this.MinimumSize = new System.Drawing.Size(850, 0);
            this.Name = "EventPowerQualityView3";
            this.Size = new System.Drawing.Size(1400, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvEvent)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.scSub.Panel1.ResumeLayout(false);
            this.scSub.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSub)).EndInit();
            this.scSub.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtCurve)).EndInit();
            this.scSubInner.Panel1.ResumeLayout(false);
            this.scSubInner.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSubInner)).EndInit();
            this.scSubInner.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtRms)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtWave)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.DataGridView dvEvent;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        private LanvoNix.Presentation.UserButtonDrop ubFilterSource;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserButtonDrop ubFilterState;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserVScroll mmEvent;
        private LanvoNix.Presentation.UserButtonDrop ubFilterType;
        private System.Windows.Forms.SplitContainer scSub;
        private System.Windows.Forms.Panel panel3;
        private LanvoNix.Presentation.UserGroupLabel usTitlePQCurve;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtCurve;
        private System.Windows.Forms.SplitContainer scSubInner;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButtonDrop ubDetailRms;
        private LanvoNix.Presentation.UserButtonDrop ubFilterRms;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtRms;
        private LanvoNix.Presentation.UserGroupLabel usTitleRms;
        private System.Windows.Forms.Panel panel4;
        private LanvoNix.Presentation.UserButtonDrop ubFilterWave;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtWave;
        private LanvoNix.Presentation.UserGroupLabel usTitleWave;
        private LanvoNix.Presentation.UserLabel userShape1;
        private LanvoNix.Presentation.UserTextBox usSelectedIndex;
        private System.Windows.Forms.Timer timChart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox cbSupplementary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail2;
        private LanvoNix.Presentation.UserButtonDrop ubOptionRms;
        private LanvoNix.Presentation.UserButtonDrop ubOptionWave;
    }
}
