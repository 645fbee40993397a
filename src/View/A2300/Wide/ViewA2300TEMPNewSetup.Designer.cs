namespace LanvoNix.View.A2300.Wide {
    using System;
    
    
    partial class ViewA2300TEMPNewSetup {
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support. 
        /// Do not change contents. 
        /// </summary> 
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventDIReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventButtonReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOOntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightBright = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightContrast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerOntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispTrendInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTempUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetupExitTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSummaryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSep = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBuzzer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usTitleDCM = new LanvoNix.Presentation.UserShape();
            this.scEvent = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvThr = new System.Windows.Forms.DataGridView();
            this.colThrAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrChnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrDoTrigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitleDCMEvent = new LanvoNix.Presentation.UserShape();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dvDiff = new System.Windows.Forms.DataGridView();
            this.colDiffAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffSelectA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffSelectB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffDoTrigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scEvent)).BeginInit();
            this.scEvent.Panel1.SuspendLayout();
            this.scEvent.Panel2.SuspendLayout();
            this.scEvent.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvThr)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDiff)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colEventDIReset,
            this.colEventButtonReset,
            this.colDIPolarity,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPeriod,
            this.colDOOntime,
            this.colDispBacklightTimeout,
            this.colDispBacklightBright,
            this.colDispBacklightContrast,
            this.colBuzzerFunc,
            this.colBuzzerPeriod,
            this.colBuzzerOntime,
            this.colDispTrendInterval,
            this.colTempUnit,
            this.colSetupExitTimeout,
            this.colSummaryType});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(1122, 195);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEnter);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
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
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colEventDIReset
            // 
            this.colEventDIReset.HeaderText = "DI Reset";
            this.colEventDIReset.Name = "colEventDIReset";
            this.colEventDIReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventDIReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventDIReset.Width = 55;
            // 
            // colEventButtonReset
            // 
            this.colEventButtonReset.HeaderText = "Button Reset";
            this.colEventButtonReset.Name = "colEventButtonReset";
            this.colEventButtonReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventButtonReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventButtonReset.Width = 55;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDIPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 55;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 55;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 55;
            // 
            // colDOPeriod
            // 
            this.colDOPeriod.HeaderText = "Pulse Period [sec]";
            this.colDOPeriod.Name = "colDOPeriod";
            this.colDOPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPeriod.Width = 50;
            // 
            // colDOOntime
            // 
            this.colDOOntime.HeaderText = "Pulse On\u2009Time [sec]";
            this.colDOOntime.Name = "colDOOntime";
            this.colDOOntime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOOntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOOntime.Width = 50;
            // 
            // colDispBacklightTimeout
            // 
            this.colDispBacklightTimeout.HeaderText = "Backlight Timeout [sec]";
            this.colDispBacklightTimeout.Name = "colDispBacklightTimeout";
            this.colDispBacklightTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightTimeout.Width = 60;
            // 
            // colDispBacklightBright
            // 
            this.colDispBacklightBright.HeaderText = "Backlight Brightness [%]";
            this.colDispBacklightBright.Name = "colDispBacklightBright";
            this.colDispBacklightBright.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightBright.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightBright.Width = 60;
            // 
            // colDispBacklightContrast
            // 
            this.colDispBacklightContrast.HeaderText = "Backlight Contrast [%]";
            this.colDispBacklightContrast.Name = "colDispBacklightContrast";
            this.colDispBacklightContrast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightContrast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightContrast.Width = 60;
            // 
            // colBuzzerFunc
            // 
            this.colBuzzerFunc.HeaderText = "Func";
            this.colBuzzerFunc.Name = "colBuzzerFunc";
            this.colBuzzerFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerFunc.Width = 55;
            // 
            // colBuzzerPeriod
            // 
            this.colBuzzerPeriod.HeaderText = "Period [sec]";
            this.colBuzzerPeriod.Name = "colBuzzerPeriod";
            this.colBuzzerPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerPeriod.Width = 50;
            // 
            // colBuzzerOntime
            // 
            this.colBuzzerOntime.HeaderText = "On\u2009Time [sec]";
            this.colBuzzerOntime.Name = "colBuzzerOntime";
            this.colBuzzerOntime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerOntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerOntime.Width = 50;
            // 
            // colDispTrendInterval
            // 
            this.colDispTrendInterval.HeaderText = "Trend Interval [min]";
            this.colDispTrendInterval.Name = "colDispTrendInterval";
            this.colDispTrendInterval.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispTrendInterval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispTrendInterval.Width = 55;
            // 
            // colTempUnit
            // 
            this.colTempUnit.HeaderText = "Temp. Unit";
            this.colTempUnit.Name = "colTempUnit";
            this.colTempUnit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTempUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTempUnit.Width = 55;
            // 
            // colSetupExitTimeout
            // 
            this.colSetupExitTimeout.HeaderText = "Setup Exit Timeout [sec]";
            this.colSetupExitTimeout.Name = "colSetupExitTimeout";
            this.colSetupExitTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetupExitTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSetupExitTimeout.Width = 65;
            // 
            // colSummaryType
            // 
            this.colSummaryType.HeaderText = "Summary Type";
            this.colSummaryType.Name = "colSummaryType";
            this.colSummaryType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSummaryType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSummaryType.Width = 80;
            // 
            // pSep
            // 
            this.pSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSep.Location = new System.Drawing.Point(1, 24);
            this.pSep.Name = "pSep";
            this.pSep.Size = new System.Drawing.Size(1122, 1);
            this.pSep.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhEventReset,
            this.colhDIO,
            this.colhDisplay,
            this.colhBuzzer,
            this.colhSystem});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(1122, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 140;
            // 
            // colhEventReset
            // 
            this.colhEventReset.HeaderText = "Event Reset";
            this.colhEventReset.Name = "colhEventReset";
            this.colhEventReset.ReadOnly = true;
            this.colhEventReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventReset.Width = 110;
            // 
            // colhDIO
            // 
            this.colhDIO.HeaderText = "Digital IO";
            this.colhDIO.Name = "colhDIO";
            this.colhDIO.ReadOnly = true;
            this.colhDIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDIO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDIO.Width = 265;
            // 
            // colhDisplay
            // 
            this.colhDisplay.HeaderText = "Backlight";
            this.colhDisplay.Name = "colhDisplay";
            this.colhDisplay.ReadOnly = true;
            this.colhDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDisplay.Width = 180;
            // 
            // colhBuzzer
            // 
            this.colhBuzzer.HeaderText = "Buzzer";
            this.colhBuzzer.Name = "colhBuzzer";
            this.colhBuzzer.ReadOnly = true;
            this.colhBuzzer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBuzzer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBuzzer.Width = 155;
            // 
            // colhSystem
            // 
            this.colhSystem.HeaderText = "System";
            this.colhSystem.Name = "colhSystem";
            this.colhSystem.ReadOnly = true;
            this.colhSystem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhSystem.Width = 255;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(13, 34);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleDCM);
            this.scMain.Panel1MinSize = 80;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scEvent);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(1124, 508);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvSetup);
            this.panel2.Controls.Add(this.pSep);
            this.panel2.Controls.Add(this.dvHeaderA);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(1124, 221);
            this.panel2.TabIndex = 1;
            // 
            // usTitleDCM
            // 
            this.usTitleDCM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCM.AllowNarrowSetWidth = true;
            this.usTitleDCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleDCM.BorderCorner = 0;
            this.usTitleDCM.CustomObject = null;
            this.usTitleDCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCM.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCM.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCM.Name = "usTitleDCM";
            this.usTitleDCM.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCM.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDCM.Size = new System.Drawing.Size(1124, 19);
            this.usTitleDCM.TabIndex = 0;
            this.usTitleDCM.Text = "TEMP";
            this.usTitleDCM.UseGraphicPath = true;
            // 
            // scEvent
            // 
            this.scEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scEvent.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scEvent.Location = new System.Drawing.Point(0, 0);
            this.scEvent.Name = "scEvent";
            // 
            // scEvent.Panel1
            // 
            this.scEvent.Panel1.Controls.Add(this.panel3);
            this.scEvent.Panel1.Controls.Add(this.usTitleDCMEvent);
            // 
            // scEvent.Panel2
            // 
            this.scEvent.Panel2.Controls.Add(this.panel4);
            this.scEvent.Panel2.Controls.Add(this.userShape1);
            this.scEvent.Size = new System.Drawing.Size(1124, 264);
            this.scEvent.SplitterDistance = 519;
            this.scEvent.SplitterWidth = 6;
            this.scEvent.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.dvThr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel3.Location = new System.Drawing.Point(0, 19);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(519, 245);
            this.panel3.TabIndex = 1;
            // 
            // dvThr
            // 
            this.dvThr.AllowUserToAddRows = false;
            this.dvThr.AllowUserToDeleteRows = false;
            this.dvThr.AllowUserToResizeColumns = false;
            this.dvThr.AllowUserToResizeRows = false;
            this.dvThr.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvThr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvThr.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvThr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvThr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colThrAddr,
            this.colThrID,
            this.colThrChnl,
            this.colThrFunc,
            this.colThrThreshold,
            this.colThrTimeDelay,
            this.colThrDoTrigger});
            this.dvThr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvThr.Location = new System.Drawing.Point(1, 1);
            this.dvThr.Name = "dvThr";
            this.dvThr.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvThr.RowHeadersVisible = false;
            this.dvThr.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvThr.RowTemplate.Height = 25;
            this.dvThr.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvThr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvThr.Size = new System.Drawing.Size(517, 243);
            this.dvThr.TabIndex = 0;
            this.dvThr.TabStop = false;
            this.dvThr.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvThr_CellEndEdit);
            this.dvThr.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvThr_CellEnter);
            this.dvThr.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvThr_CellFormatting);
            this.dvThr.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvThr_CellMouseClick);
            this.dvThr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvThr_CellMouseDoubleClick);
            this.dvThr.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvThr_CellPainting);
            this.dvThr.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvThr_CellParsing);
            this.dvThr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvThr_CellValueChanged);
            this.dvThr.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvThr_EditingControlShowing);
            // 
            // colThrAddr
            // 
            this.colThrAddr.HeaderText = "IP address";
            this.colThrAddr.Name = "colThrAddr";
            this.colThrAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrAddr.Width = 105;
            // 
            // colThrID
            // 
            this.colThrID.HeaderText = "ID";
            this.colThrID.Name = "colThrID";
            this.colThrID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrID.Width = 35;
            // 
            // colThrChnl
            // 
            this.colThrChnl.HeaderText = "TSEN ID";
            this.colThrChnl.Name = "colThrChnl";
            this.colThrChnl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrChnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrChnl.Width = 80;
            // 
            // colThrFunc
            // 
            this.colThrFunc.HeaderText = "Func";
            this.colThrFunc.Name = "colThrFunc";
            this.colThrFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrFunc.Width = 70;
            // 
            // colThrThreshold
            // 
            this.colThrThreshold.HeaderText = "Threshold";
            this.colThrThreshold.Name = "colThrThreshold";
            this.colThrThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrThreshold.Width = 70;
            // 
            // colThrTimeDelay
            // 
            this.colThrTimeDelay.HeaderText = "Time Delay [sec]";
            this.colThrTimeDelay.Name = "colThrTimeDelay";
            this.colThrTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrTimeDelay.Width = 70;
            // 
            // colThrDoTrigger
            // 
            this.colThrDoTrigger.HeaderText = "DO Trigger";
            this.colThrDoTrigger.Name = "colThrDoTrigger";
            this.colThrDoTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrDoTrigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrDoTrigger.Width = 70;
            // 
            // usTitleDCMEvent
            // 
            this.usTitleDCMEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCMEvent.AllowNarrowSetWidth = true;
            this.usTitleDCMEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleDCMEvent.BorderCorner = 0;
            this.usTitleDCMEvent.CustomObject = null;
            this.usTitleDCMEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCMEvent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCMEvent.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCMEvent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCMEvent.Name = "usTitleDCMEvent";
            this.usTitleDCMEvent.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCMEvent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDCMEvent.Size = new System.Drawing.Size(519, 19);
            this.usTitleDCMEvent.TabIndex = 0;
            this.usTitleDCMEvent.Text = "TEMP Events";
            this.usTitleDCMEvent.UseGraphicPath = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel4.Controls.Add(this.dvDiff);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel4.Location = new System.Drawing.Point(0, 19);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1);
            this.panel4.Size = new System.Drawing.Size(599, 245);
            this.panel4.TabIndex = 1;
            // 
            // dvDiff
            // 
            this.dvDiff.AllowUserToAddRows = false;
            this.dvDiff.AllowUserToDeleteRows = false;
            this.dvDiff.AllowUserToResizeColumns = false;
            this.dvDiff.AllowUserToResizeRows = false;
            this.dvDiff.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvDiff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDiff.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvDiff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDiffAddr,
            this.colDiffID,
            this.colDiffSelectA,
            this.colDiffSelectB,
            this.colDiffFunc,
            this.colDiffThreshold,
            this.colDiffTimeDelay,
            this.colDiffDoTrigger});
            this.dvDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvDiff.Location = new System.Drawing.Point(1, 1);
            this.dvDiff.Name = "dvDiff";
            this.dvDiff.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.RowHeadersVisible = false;
            this.dvDiff.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDiff.RowTemplate.Height = 25;
            this.dvDiff.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDiff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDiff.Size = new System.Drawing.Size(597, 243);
            this.dvDiff.TabIndex = 0;
            this.dvDiff.TabStop = false;
            this.dvDiff.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDiff_CellEndEdit);
            this.dvDiff.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDiff_CellEnter);
            this.dvDiff.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvDiff_CellFormatting);
            this.dvDiff.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDiff_CellMouseClick);
            this.dvDiff.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDiff_CellMouseDoubleClick);
            this.dvDiff.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvDiff_CellPainting);
            this.dvDiff.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvDiff_CellParsing);
            this.dvDiff.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDiff_CellValueChanged);
            this.dvDiff.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvDiff_EditingControlShowing);
            // 
            // colDiffAddr
            // 
            this.colDiffAddr.HeaderText = "IP address";
            this.colDiffAddr.Name = "colDiffAddr";
            this.colDiffAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffAddr.Width = 105;
            // 
            // colDiffID
            // 
            this.colDiffID.HeaderText = "ID";
            this.colDiffID.Name = "colDiffID";
            this.colDiffID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffID.Width = 35;
            // 
            // colDiffSelectA
            // 
            this.colDiffSelectA.HeaderText = "TSEN ID Selection A";
            this.colDiffSelectA.Name = "colDiffSelectA";
            this.colDiffSelectA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffSelectA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectA.Width = 80;
            // 
            // colDiffSelectB
            // 
            this.colDiffSelectB.HeaderText = "TSEN ID Selection B";
            this.colDiffSelectB.Name = "colDiffSelectB";
            this.colDiffSelectB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffSelectB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectB.Width = 80;
            // 
            // colDiffFunc
            // 
            this.colDiffFunc.HeaderText = "Func";
            this.colDiffFunc.Name = "colDiffFunc";
            this.colDiffFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffFunc.Width = 70;
            // 
            // colDiffThreshold
            // 
            this.colDiffThreshold.HeaderText = "Diff Threshold";
            this.colDiffThreshold.Name = "colDiffThreshold";
            this.colDiffThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffThreshold.Width = 70;
            // 
            // colDiffTimeDelay
            // 
            this.colDiffTimeDelay.HeaderText = "Time Delay [sec]";
            this.colDiffTimeDelay.Name = "colDiffTimeDelay";
            this.colDiffTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffTimeDelay.Width = 70;
            // 
            // colDiffDoTrigger
            // 
            this.colDiffDoTrigger.HeaderText = "DO Trigger";
            this.colDiffDoTrigger.Name = "colDiffDoTrigger";
            this.colDiffDoTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffDoTrigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffDoTrigger.Width = 70;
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
            this.userShape1.Size = new System.Drawing.Size(599, 19);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "TEMP Diff Events";
            this.userShape1.UseGraphicPath = true;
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
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1131, 5);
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
            this.usRight.Location = new System.Drawing.Point(1140, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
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
            this.usTop.Size = new System.Drawing.Size(1150, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMP Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1150, 48);
            this.pBottom.TabIndex = 5;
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
            this.usBottom.Size = new System.Drawing.Size(1126, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(1072, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 0;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(1001, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(973, 7);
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
            // ViewA2300TEMPNewSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300TEMPNewSetup";
            this.Size = new System.Drawing.Size(1150, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.scEvent.Panel1.ResumeLayout(false);
            this.scEvent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scEvent)).EndInit();
            this.scEvent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvThr)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDiff)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
