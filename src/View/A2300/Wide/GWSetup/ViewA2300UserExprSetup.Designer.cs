namespace LanvoNix.View.A2300.Wide.GWSetup
{
    partial class ViewA2300UserExprSetup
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
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUniqueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolumeFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolumeDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExprType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinalScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExprRaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExprAlter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.userSideDock1 = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colIndex,
            this.colValidity,
            this.colDataType,
            this.colFlowType,
            this.colUniqueID,
            this.colVolumeFinal,
            this.colVolumeDevice,
            this.colExprType,
            this.colVersion,
            this.colFinalScale,
            this.colExprRaw,
            this.colExprAlter,
            this.colResultValidity,
            this.colResultValue});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(1337, 506);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvSetup_CellBeginEdit);
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEndEdit);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
            this.dvSetup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvSetup_KeyDown);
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
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 50;
            // 
            // colValidity
            // 
            this.colValidity.HeaderText = "Setup Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValidity.Width = 55;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 65;
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlowType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFlowType.Width = 45;
            // 
            // colUniqueID
            // 
            this.colUniqueID.HeaderText = "Unique Number";
            this.colUniqueID.Name = "colUniqueID";
            this.colUniqueID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUniqueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUniqueID.Width = 50;
            // 
            // colVolumeFinal
            // 
            this.colVolumeFinal.HeaderText = "Volume Gather";
            this.colVolumeFinal.Name = "colVolumeFinal";
            this.colVolumeFinal.ReadOnly = true;
            this.colVolumeFinal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVolumeFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolumeFinal.Width = 55;
            // 
            // colVolumeDevice
            // 
            this.colVolumeDevice.HeaderText = "Volume Integrate";
            this.colVolumeDevice.Name = "colVolumeDevice";
            this.colVolumeDevice.ReadOnly = true;
            this.colVolumeDevice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVolumeDevice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolumeDevice.Width = 55;
            // 
            // colExprType
            // 
            this.colExprType.HeaderText = "Expression Type";
            this.colExprType.Name = "colExprType";
            this.colExprType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colExprType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExprType.Width = 120;
            // 
            // colVersion
            // 
            this.colVersion.HeaderText = "Ver.";
            this.colVersion.Name = "colVersion";
            this.colVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVersion.Width = 40;
            // 
            // colFinalScale
            // 
            this.colFinalScale.HeaderText = "Final Scale";
            this.colFinalScale.Name = "colFinalScale";
            this.colFinalScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFinalScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFinalScale.Width = 115;
            // 
            // colExprRaw
            // 
            this.colExprRaw.HeaderText = "Expression";
            this.colExprRaw.Name = "colExprRaw";
            this.colExprRaw.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colExprRaw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExprRaw.Width = 220;
            // 
            // colExprAlter
            // 
            this.colExprAlter.HeaderText = "Expression (Formatted)";
            this.colExprAlter.Name = "colExprAlter";
            this.colExprAlter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colExprAlter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExprAlter.Width = 170;
            // 
            // colResultValidity
            // 
            this.colResultValidity.HeaderText = "Result Validity";
            this.colResultValidity.Name = "colResultValidity";
            this.colResultValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colResultValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colResultValidity.Width = 60;
            // 
            // colResultValue
            // 
            this.colResultValue.HeaderText = "Result Value";
            this.colResultValue.Name = "colResultValue";
            this.colResultValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colResultValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colResultValue.Width = 115;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(1339, 508);
            this.panel1.TabIndex = 4;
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
            this.cbAutoRefresh.Size = new System.Drawing.Size(180, 22);
            this.cbAutoRefresh.TabIndex = 3;
            this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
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
            this.ubClose.Location = new System.Drawing.Point(1346, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userSideDock1
            // 
            this.userSideDock1.Dock = System.Windows.Forms.DockStyle.Right;
            this.userSideDock1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.userSideDock1.Location = new System.Drawing.Point(1355, 24);
            this.userSideDock1.Margin = new System.Windows.Forms.Padding(0);
            this.userSideDock1.Name = "userSideDock1";
            this.userSideDock1.Size = new System.Drawing.Size(10, 528);
            this.userSideDock1.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1365, 48);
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
            this.usBottom.Size = new System.Drawing.Size(1341, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(1287, 7);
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
            this.usReset.Location = new System.Drawing.Point(1216, 7);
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
            this.userLoading.Location = new System.Drawing.Point(1188, 7);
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
            this.usTop.Size = new System.Drawing.Size(1365, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Defined Expression Setup";
            // 
            // ViewA2300UserExprSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userSideDock1);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300UserExprSetup";
            this.Size = new System.Drawing.Size(1365, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlowType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUniqueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExprType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinalScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExprRaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExprAlter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultValue;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock userSideDock1;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
    }
}
