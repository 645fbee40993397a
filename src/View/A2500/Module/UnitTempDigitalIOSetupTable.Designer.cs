namespace LanvoNix.View.A2500.Module
{
    partial class UnitTempDigitalIOSetupTable
    {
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMainHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulsePeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulseOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOHoldeMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMainHeader
            // 
            this.dvMainHeader.AllowUserToAddRows = false;
            this.dvMainHeader.AllowUserToDeleteRows = false;
            this.dvMainHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMainHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMainHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMainHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMainHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMainHeader.ColumnHeadersHeight = 22;
            this.dvMainHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMainHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhDI,
            this.colhDO});
            this.dvMainHeader.EnableHeadersVisualStyles = false;
            this.dvMainHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.Location = new System.Drawing.Point(21, 68);
            this.dvMainHeader.Name = "dvMainHeader";
            this.dvMainHeader.ReadOnly = true;
            this.dvMainHeader.RowHeadersVisible = false;
            this.dvMainHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMainHeader.RowTemplate.Height = 25;
            this.dvMainHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMainHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMainHeader.Size = new System.Drawing.Size(773, 22);
            this.dvMainHeader.TabIndex = 11;
            this.dvMainHeader.TabStop = false;
            this.dvMainHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMainHeader_CellPainting);
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 157;
            // 
            // colhDI
            // 
            this.colhDI.HeaderText = "Digital Input";
            this.colhDI.Name = "colhDI";
            this.colhDI.ReadOnly = true;
            this.colhDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDI.Width = 80;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 535;
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colDIPolarity,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPulsePeriod,
            this.colDOPulseOnTime,
            this.colDOHoldTime,
            this.colDOHoldeMode,
            this.colControl});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(21, 89);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(773, 443);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDIPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 80;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 80;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 70;
            // 
            // colDOPulsePeriod
            // 
            this.colDOPulsePeriod.HeaderText = "Period Time [sec]";
            this.colDOPulsePeriod.Name = "colDOPulsePeriod";
            this.colDOPulsePeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulsePeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulsePeriod.Width = 70;
            // 
            // colDOPulseOnTime
            // 
            this.colDOPulseOnTime.HeaderText = "On Time [sec]";
            this.colDOPulseOnTime.Name = "colDOPulseOnTime";
            this.colDOPulseOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulseOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulseOnTime.Width = 70;
            // 
            // colDOHoldTime
            // 
            this.colDOHoldTime.HeaderText = "Hold Time [sec]";
            this.colDOHoldTime.Name = "colDOHoldTime";
            this.colDOHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOHoldTime.Width = 70;
            // 
            // colDOHoldeMode
            // 
            this.colDOHoldeMode.HeaderText = "Hold Mode";
            this.colDOHoldeMode.Name = "colDOHoldeMode";
            this.colDOHoldeMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOHoldeMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOHoldeMode.Width = 95;
            // 
            // colControl
            // 
            this.colControl.HeaderText = "DO Control";
            this.colControl.Name = "colControl";
            this.colControl.ReadOnly = true;
            this.colControl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colControl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colControl.Width = 80;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(796, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(805, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.usTop.Size = new System.Drawing.Size(815, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Digital IO Setup — Module TEMP";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(815, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(667, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(639, 7);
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
            this.ubReset.Location = new System.Drawing.Point(738, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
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
            this.usBottom.Size = new System.Drawing.Size(791, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userGroupLabel1
            // 
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(12, 35);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(791, 506);
            this.userGroupLabel1.TabIndex = 8;
            this.userGroupLabel1.Text = "Digital IO";
            // 
            // UnitTempDigitalIOSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvMainHeader);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.userGroupLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitTempDigitalIOSetupTable";
            this.Size = new System.Drawing.Size(815, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.DataGridView dvMain;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private System.Windows.Forms.DataGridView dvMainHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDIPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPulsePeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPulseOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOHoldTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOHoldeMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControl;
        private LanvoNix.Presentation.UserGroupLabel userGroupLabel1;
    }
}
