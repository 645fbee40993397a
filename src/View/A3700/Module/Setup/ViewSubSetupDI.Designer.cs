namespace LanvoNix.View.A3700.Module.Setup
{
    partial class ViewSubSetupDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container( );
            this.panel1 = new System.Windows.Forms.Panel( );
            this.dvSetup = new System.Windows.Forms.DataGridView( );
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn( );
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn( );
            this.colActiveWidth = new System.Windows.Forms.DataGridViewTextBoxColumn( );
            this.colDigitalInputEvent = new System.Windows.Forms.DataGridViewTextBoxColumn( );
            this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn( );
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.usTop = new LanvoNix.Presentation.UserMenuTitle( );
            this.ubClose = new LanvoNix.Presentation.UserButtonSide( );
            this.ubApply = new LanvoNix.Presentation.UserButton( );
            this.ubRefresh = new LanvoNix.Presentation.UserButton( );
            this.panel1.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.dvSetup ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add( this.dvSetup );
            this.panel1.Location = new System.Drawing.Point( 7, 27 );
            this.panel1.Margin = new System.Windows.Forms.Padding( 6, 3, 6, 3 );
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding( 1 );
            this.panel1.Size = new System.Drawing.Size( 420, 339 );
            this.panel1.TabIndex = 2;
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 38;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colPolarity,
            this.colActiveWidth,
            this.colDigitalInputEvent,
            this.colHoldTime} );
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point( 1, 1 );
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size( 418, 337 );
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvSetup_CellEndEdit );
            this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvSetup_CellEnter );
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dvSetup_CellFormatting );
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dvSetup_CellMouseClick );
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dvSetup_CellMouseDoubleClick );
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.dvSetup_CellPainting );
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler( this.dvSetup_CellParsing );
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvSetup_CellValueChanged );
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler( this.dvSetup_EditingControlShowing );
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "DI Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colPolarity
            // 
            this.colPolarity.Frozen = true;
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 95;
            // 
            // colActiveWidth
            // 
            this.colActiveWidth.Frozen = true;
            this.colActiveWidth.HeaderText = "Active Width [msec]";
            this.colActiveWidth.Name = "colActiveWidth";
            this.colActiveWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colActiveWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colActiveWidth.Width = 85;
            // 
            // colDigitalInputEvent
            // 
            this.colDigitalInputEvent.Frozen = true;
            this.colDigitalInputEvent.HeaderText = "Input Event";
            this.colDigitalInputEvent.Name = "colDigitalInputEvent";
            this.colDigitalInputEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDigitalInputEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDigitalInputEvent.Width = 85;
            // 
            // colHoldTime
            // 
            this.colHoldTime.Frozen = true;
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 95;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size( 61, 4 );
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font( "Segoe UI", 12F, System.Drawing.FontStyle.Bold );
            this.usTop.ForeColor = System.Drawing.Color.FromArgb( 2, 101, 180 );
            this.usTop.Location = new System.Drawing.Point( 1, 1 );
            this.usTop.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point( 4, 0 );
            this.usTop.Size = new System.Drawing.Size( 924, 20 );
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DI Module";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.ubClose.Location = new System.Drawing.Point( 906, 4 );
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point( 1, 0 );
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size( 16, 16 );
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler( this.ubClose_Click );
            // 
            // ubApply
            // 
            this.ubApply.BorderCorner = 4;
            this.ubApply.Location = new System.Drawing.Point( 783, 343 );
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size( 65, 23 );
            this.ubApply.TabIndex = 4;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler( this.ubApply_Click );
            // 
            // ubRefresh
            // 
            this.ubRefresh.BorderCorner = 4;
            this.ubRefresh.Location = new System.Drawing.Point( 854, 343 );
            this.ubRefresh.Margin = new System.Windows.Forms.Padding( 3, 3, 6, 3 );
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size( 65, 23 );
            this.ubRefresh.TabIndex = 3;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new System.EventHandler( this.ubRefresh_Click );
            // 
            // ViewSubSetupDI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add( this.ubApply );
            this.Controls.Add( this.ubRefresh );
            this.Controls.Add( this.ubClose );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.usTop );
            this.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.Name = "ViewSubSetupDI";
            this.Padding = new System.Windows.Forms.Padding( 1, 1, 1, 3 );
            this.Size = new System.Drawing.Size( 926, 372 );
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.dvSetup ) ).EndInit( );
            this.ResumeLayout( false );

        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActiveWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalInputEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
    }
}
