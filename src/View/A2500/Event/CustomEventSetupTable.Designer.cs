namespace LanvoNix.View.A2500.Event {
    partial class CustomEventSetupTable {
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValueStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValueEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValueOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLedTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colEventType,
            this.colSource,
            this.colModuleID,
            this.colModuleType,
            this.colPhase,
            this.colDataOffset,
            this.colDataType,
            this.colValueStart,
            this.colValueEnd,
            this.colValueOff,
            this.colDelay,
            this.colLedTimeout,
            this.colDescription});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new System.Drawing.Point(21, 92);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(1108, 440);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvMain_CellBeginEdit);
            this.dvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvMain_CellEndEdit);
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvMain_CellEnter);
            this.dvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvMain_CellFormatting);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvMain_CellPainting);
            this.dvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvMain_KeyDown);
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
            this.usCurrIPAddr.Size = new System.Drawing.Size(100, 23);
            this.usCurrIPAddr.TabIndex = 9;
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
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1131, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(1140, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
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
            this.usTop.Size = new System.Drawing.Size(1150, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Custom Event Setup — Incoming";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1150, 48);
            this.pBottom.TabIndex = 7;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(1002, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(974, 7);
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
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(1073, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(1126, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 59);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(1126, 482);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "General Event Setup";
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 45;
            // 
            // colEventType
            // 
            this.colEventType.HeaderText = "Function";
            this.colEventType.Name = "colEventType";
            this.colEventType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventType.Width = 60;
            // 
            // colSource
            // 
            this.colSource.HeaderText = "Data Category";
            this.colSource.Name = "colSource";
            this.colSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSource.Width = 60;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "Module ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 60;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 90;
            // 
            // colPhase
            // 
            this.colPhase.HeaderText = "Data Details";
            this.colPhase.Name = "colPhase";
            this.colPhase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase.Width = 60;
            // 
            // colDataOffset
            // 
            this.colDataOffset.HeaderText = "Data Offset Address";
            this.colDataOffset.Name = "colDataOffset";
            this.colDataOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataOffset.Width = 75;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 60;
            // 
            // colValueStart
            // 
            this.colValueStart.HeaderText = "Threshold1";
            this.colValueStart.Name = "colValueStart";
            this.colValueStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValueStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValueStart.Width = 70;
            // 
            // colValueEnd
            // 
            this.colValueEnd.HeaderText = "Hysteresis";
            this.colValueEnd.Name = "colValueEnd";
            this.colValueEnd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValueEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValueEnd.Width = 70;
            // 
            // colValueOff
            // 
            this.colValueOff.HeaderText = "Threshold2";
            this.colValueOff.Name = "colValueOff";
            this.colValueOff.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValueOff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValueOff.Width = 70;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Time Delay [sec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 70;
            // 
            // colLedTimeout
            // 
            this.colLedTimeout.HeaderText = "LED Timout [sec]";
            this.colLedTimeout.Name = "colLedTimeout";
            this.colLedTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLedTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLedTimeout.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MaxInputLength = 20;
            this.colDescription.Name = "colDescription";
            this.colDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustomEventSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "CustomEventSetupTable";
            this.Size = new System.Drawing.Size(1150, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dvMain;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;

        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLedTimeout;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
    }
}
