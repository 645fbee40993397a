namespace LanvoNix.View.A3700.Module.Setup
{
    partial class ViewSubSetupRTD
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvCommon = new System.Windows.Forms.DataGridView();
            this.colSenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSplit = new System.Windows.Forms.Panel();
            this.dvChannel = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWiringMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpenEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvCommon);
            this.panel1.Controls.Add(this.pSplit);
            this.panel1.Controls.Add(this.dvChannel);
            this.panel1.Location = new System.Drawing.Point(7, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(571, 112);
            this.panel1.TabIndex = 2;
            // 
            // dvCommon
            // 
            this.dvCommon.AllowUserToAddRows = false;
            this.dvCommon.AllowUserToDeleteRows = false;
            this.dvCommon.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvCommon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvCommon.ColumnHeadersHeight = 38;
            this.dvCommon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvCommon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSenseType});
            this.dvCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvCommon.Location = new System.Drawing.Point(486, 1);
            this.dvCommon.Name = "dvCommon";
            this.dvCommon.RowHeadersVisible = false;
            this.dvCommon.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvCommon.RowTemplate.Height = 25;
            this.dvCommon.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCommon.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvCommon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvCommon.Size = new System.Drawing.Size(84, 110);
            this.dvCommon.TabIndex = 2;
            this.dvCommon.TabStop = false;
            this.dvCommon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCommon_CellEndEdit);
            this.dvCommon.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvCommon_CellFormatting);
            this.dvCommon.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvCommon_CellMouseClick);
            this.dvCommon.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvCommon_CellMouseDoubleClick);
            this.dvCommon.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvCommon_CellPainting);
            this.dvCommon.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvCommon_CellParsing);
            this.dvCommon.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCommon_CellValueChanged);
            this.dvCommon.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvCommon_EditingControlShowing);
            // 
            // colSenseType
            // 
            this.colSenseType.Frozen = true;
            this.colSenseType.HeaderText = "Sense Type";
            this.colSenseType.Name = "colSenseType";
            this.colSenseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSenseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSenseType.Width = 85;
            // 
            // pSplit
            // 
            this.pSplit.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.pSplit.Location = new System.Drawing.Point(485, 1);
            this.pSplit.Name = "pSplit";
            this.pSplit.Size = new System.Drawing.Size(1, 110);
            this.pSplit.TabIndex = 1;
            // 
            // dvChannel
            // 
            this.dvChannel.AllowUserToAddRows = false;
            this.dvChannel.AllowUserToDeleteRows = false;
            this.dvChannel.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvChannel.ColumnHeadersHeight = 38;
            this.dvChannel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvChannel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWiringMode,
            this.colOpenEvent,
            this.colEventEnable,
            this.colThreshold,
            this.colHysteresis});
            this.dvChannel.Dock = System.Windows.Forms.DockStyle.Left;
            this.dvChannel.Location = new System.Drawing.Point(1, 1);
            this.dvChannel.Name = "dvChannel";
            this.dvChannel.RowHeadersVisible = false;
            this.dvChannel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvChannel.RowTemplate.Height = 25;
            this.dvChannel.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvChannel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvChannel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvChannel.Size = new System.Drawing.Size(484, 110);
            this.dvChannel.TabIndex = 0;
            this.dvChannel.TabStop = false;
            this.dvChannel.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvChannel_CellEndEdit);
            this.dvChannel.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvChannel_CellEnter);
            this.dvChannel.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvChannel_CellFormatting);
            this.dvChannel.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvChannel_CellMouseClick);
            this.dvChannel.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvChannel_CellMouseDoubleClick);
            this.dvChannel.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvChannel_CellPainting);
            this.dvChannel.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvChannel_CellParsing);
            this.dvChannel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvChannel_CellValueChanged);
            this.dvChannel.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvChannel_EditingControlShowing);
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "RTD Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colWiringMode
            // 
            this.colWiringMode.Frozen = true;
            this.colWiringMode.HeaderText = "Wiring Mode";
            this.colWiringMode.Name = "colWiringMode";
            this.colWiringMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWiringMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWiringMode.Width = 85;
            // 
            // colOpenEvent
            // 
            this.colOpenEvent.Frozen = true;
            this.colOpenEvent.HeaderText = "Open Event";
            this.colOpenEvent.Name = "colOpenEvent";
            this.colOpenEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOpenEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOpenEvent.Width = 85;
            // 
            // colEventEnable
            // 
            this.colEventEnable.Frozen = true;
            this.colEventEnable.HeaderText = "Event Enable";
            this.colEventEnable.Name = "colEventEnable";
            this.colEventEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventEnable.Width = 85;
            // 
            // colThreshold
            // 
            this.colThreshold.Frozen = true;
            this.colThreshold.HeaderText = "Threshold [℃]";
            this.colThreshold.Name = "colThreshold";
            this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold.Width = 85;
            // 
            // colHysteresis
            // 
            this.colHysteresis.Frozen = true;
            this.colHysteresis.HeaderText = "Hysteresis [℃]";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 85;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(924, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RTD Module";
            // 
            // ubApply
            // 
            this.ubApply.BorderCorner = 4;
            this.ubApply.Location = new System.Drawing.Point(783, 116);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 23);
            this.ubApply.TabIndex = 4;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.BorderCorner = 4;
            this.ubRefresh.Location = new System.Drawing.Point(854, 116);
            this.ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(65, 23);
            this.ubRefresh.TabIndex = 3;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new System.EventHandler(this.ubRefresh_Click);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(906, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ViewSubSetupRTD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubApply);
            this.Controls.Add(this.ubRefresh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubSetupRTD";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(926, 145);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvChannel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvChannel;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.DataGridView dvCommon;
        private System.Windows.Forms.Panel pSplit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWiringMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOpenEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubRefresh;
        private LanvoNix.Presentation.UserButtonSide ubClose;
    }
}
