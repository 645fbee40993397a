namespace LanvoNix.View.A2300.Wide
{
    partial class ViewA2300CT3P1PSetupVer2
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
            this.dvSource = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCTRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRatingCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddNominalCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeakageCurrentThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumMeasuredCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumMeasuredPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctImpedance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeakageAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSource
            // 
            this.dvSource.AllowUserToAddRows = false;
            this.dvSource.AllowUserToDeleteRows = false;
            this.dvSource.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colCTRatio,
            this.colRatingCurrent,
            this.colTddSource,
            this.colTddNominalCurrent,
            this.colLeakageCurrentThreshold,
            this.colMinimumMeasuredCurrent,
            this.colMinimumMeasuredPower,
            this.colPhaseSequence,
            this.colCurrentDirection,
            this.colMode,
            this.colPhase1,
            this.colPhase2,
            this.colZctImpedance,
            this.colLeakageAlarm});
            this.dvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSource.Location = new System.Drawing.Point(1, 1);
            this.dvSource.Name = "dvSource";
            this.dvSource.RowHeadersVisible = false;
            this.dvSource.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSource.RowTemplate.Height = 25;
            this.dvSource.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSource.Size = new System.Drawing.Size(1092, 506);
            this.dvSource.TabIndex = 0;
            this.dvSource.TabStop = false;
            this.dvSource.DataSourceChanged += new System.EventHandler(this.dvSource_DataSourceChanged);
            this.dvSource.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellEndEdit);
            this.dvSource.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellEnter);
            this.dvSource.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSource_CellFormatting);
            this.dvSource.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSource_CellMouseClick);
            this.dvSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSource_CellMouseDoubleClick);
            this.dvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSource_CellPainting);
            this.dvSource.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSource_CellParsing);
            this.dvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellValueChanged);
            this.dvSource.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSource_EditingControlShowing);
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
            this.colSubunitID.Width = 30;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 85;
            // 
            // colCTRatio
            // 
            this.colCTRatio.HeaderText = "CT Ratio";
            this.colCTRatio.Name = "colCTRatio";
            this.colCTRatio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCTRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCTRatio.Width = 45;
            // 
            // colRatingCurrent
            // 
            this.colRatingCurrent.HeaderText = "Rating Current [A]";
            this.colRatingCurrent.Name = "colRatingCurrent";
            this.colRatingCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRatingCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRatingCurrent.Width = 50;
            // 
            // colTddSource
            // 
            this.colTddSource.HeaderText = "TDD Reference Selection";
            this.colTddSource.Name = "colTddSource";
            this.colTddSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddSource.Width = 125;
            // 
            // colTddNominalCurrent
            // 
            this.colTddNominalCurrent.HeaderText = "TDD Nominal Current [A]";
            this.colTddNominalCurrent.Name = "colTddNominalCurrent";
            this.colTddNominalCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddNominalCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddNominalCurrent.Width = 55;
            // 
            // colLeakageCurrentThreshold
            // 
            this.colLeakageCurrentThreshold.HeaderText = "Leakage Current Threshold [mA]";
            this.colLeakageCurrentThreshold.Name = "colLeakageCurrentThreshold";
            this.colLeakageCurrentThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLeakageCurrentThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeakageCurrentThreshold.Width = 65;
            // 
            // colMinimumMeasuredCurrent
            // 
            this.colMinimumMeasuredCurrent.HeaderText = "Minimum Level of Measured Current [%]";
            this.colMinimumMeasuredCurrent.Name = "colMinimumMeasuredCurrent";
            this.colMinimumMeasuredCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinimumMeasuredCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinimumMeasuredCurrent.Width = 75;
            // 
            // colMinimumMeasuredPower
            // 
            this.colMinimumMeasuredPower.HeaderText = "Minimum Measured Power [mW]";
            this.colMinimumMeasuredPower.Name = "colMinimumMeasuredPower";
            this.colMinimumMeasuredPower.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinimumMeasuredPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinimumMeasuredPower.Visible = false;
            this.colMinimumMeasuredPower.Width = 65;
            // 
            // colPhaseSequence
            // 
            this.colPhaseSequence.HeaderText = "Phase Sequence";
            this.colPhaseSequence.Name = "colPhaseSequence";
            this.colPhaseSequence.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseSequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseSequence.Width = 60;
            // 
            // colCurrentDirection
            // 
            this.colCurrentDirection.HeaderText = "Current Direction";
            this.colCurrentDirection.Name = "colCurrentDirection";
            this.colCurrentDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentDirection.Width = 55;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Mode";
            this.colMode.Name = "colMode";
            this.colMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMode.Width = 60;
            // 
            // colPhase1
            // 
            this.colPhase1.HeaderText = "Phase";
            this.colPhase1.Name = "colPhase1";
            this.colPhase1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase1.Width = 50;
            // 
            // colPhase2
            // 
            this.colPhase2.HeaderText = "Phase 2nd";
            this.colPhase2.Name = "colPhase2";
            this.colPhase2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase2.Width = 50;
            // 
            // colZctImpedance
            // 
            this.colZctImpedance.HeaderText = "ZCT Selection";
            this.colZctImpedance.Name = "colZctImpedance";
            this.colZctImpedance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctImpedance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctImpedance.Width = 110;
            // 
            // colLeakageAlarm
            // 
            this.colLeakageAlarm.HeaderText = "Leakage Alarm";
            this.colLeakageAlarm.Name = "colLeakageAlarm";
            this.colLeakageAlarm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLeakageAlarm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeakageAlarm.Width = 55;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSource);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(1094, 508);
            this.panel1.TabIndex = 4;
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
            this.ubClose.Location = new System.Drawing.Point(1101, 5);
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
            this.usRight.Location = new System.Drawing.Point(1110, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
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
            this.pBottom.Size = new System.Drawing.Size(1120, 48);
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
            this.usBottom.Size = new System.Drawing.Size(1096, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(1042, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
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
            this.usReset.Location = new System.Drawing.Point(971, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(943, 7);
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
            this.usTop.Size = new System.Drawing.Size(1120, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "3P/1P Setup";
            // 
            // ViewA2300CT3P1PSetupVer2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300CT3P1PSetupVer2";
            this.Size = new System.Drawing.Size(1120, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dvSource;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCTRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRatingCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTddSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTddNominalCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageCurrentThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumMeasuredCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumMeasuredPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZctImpedance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageAlarm;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
    }
}
