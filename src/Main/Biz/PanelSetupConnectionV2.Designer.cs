namespace LanvoNix.Main.Biz
{
    partial class PanelSetupConnectionV2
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pCom = new System.Windows.Forms.Panel();
            this.dvCom = new System.Windows.Forms.DataGridView();
            this.colComName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaudrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatabit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStopBit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserShape();
            this.ubEditCom = new LanvoNix.Presentation.UserButton();
            this.ubtnDeleteCom = new LanvoNix.Presentation.UserButton();
            this.ubtnAddCom = new LanvoNix.Presentation.UserButton();
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.btnYes = new LanvoNix.Presentation.UserButtonTrail();
            this.pCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCom)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCom
            // 
            this.pCom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pCom.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pCom.Controls.Add(this.dvCom);
            this.pCom.Location = new System.Drawing.Point(10, 32);
            this.pCom.Name = "pCom";
            this.pCom.Padding = new System.Windows.Forms.Padding(1);
            this.pCom.Size = new System.Drawing.Size(355, 260);
            this.pCom.TabIndex = 1;
            // 
            // dvCom
            // 
            this.dvCom.AllowUserToAddRows = false;
            this.dvCom.AllowUserToDeleteRows = false;
            this.dvCom.AllowUserToResizeColumns = false;
            this.dvCom.AllowUserToResizeRows = false;
            this.dvCom.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvCom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvCom.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dvCom.ColumnHeadersHeight = 35;
            this.dvCom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvCom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colComName,
            this.colBaudrate,
            this.colDatabit,
            this.colParity,
            this.colStopBit,
            this.colComAlias});
            this.dvCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvCom.GridColor = System.Drawing.SystemColors.AppWorkspace;
            this.dvCom.Location = new System.Drawing.Point(1, 1);
            this.dvCom.Name = "dvCom";
            this.dvCom.ReadOnly = true;
            this.dvCom.RowHeadersVisible = false;
            this.dvCom.RowHeadersWidth = 35;
            this.dvCom.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvCom.RowTemplate.Height = 25;
            this.dvCom.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCom.Size = new System.Drawing.Size(353, 258);
            this.dvCom.TabIndex = 0;
            this.dvCom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCom_CellDoubleClick);
            // 
            // colComName
            // 
            this.colComName.DataPropertyName = "ComName";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colComName.DefaultCellStyle = dataGridViewCellStyle1;
            this.colComName.Frozen = true;
            this.colComName.HeaderText = "Name";
            this.colComName.Name = "colComName";
            this.colComName.ReadOnly = true;
            this.colComName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colComName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colComName.Width = 75;
            // 
            // colBaudrate
            // 
            this.colBaudrate.Frozen = true;
            this.colBaudrate.HeaderText = "Bit Rate";
            this.colBaudrate.Name = "colBaudrate";
            this.colBaudrate.ReadOnly = true;
            this.colBaudrate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBaudrate.Width = 70;
            // 
            // colDatabit
            // 
            this.colDatabit.Frozen = true;
            this.colDatabit.HeaderText = "Data Bits";
            this.colDatabit.Name = "colDatabit";
            this.colDatabit.ReadOnly = true;
            this.colDatabit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDatabit.Width = 60;
            // 
            // colParity
            // 
            this.colParity.Frozen = true;
            this.colParity.HeaderText = "Parity";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colParity.Width = 70;
            // 
            // colStopBit
            // 
            this.colStopBit.Frozen = true;
            this.colStopBit.HeaderText = "Stop Bits";
            this.colStopBit.Name = "colStopBit";
            this.colStopBit.ReadOnly = true;
            this.colStopBit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStopBit.Width = 60;
            // 
            // colComAlias
            // 
            this.colComAlias.DataPropertyName = "ComAlias";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colComAlias.DefaultCellStyle = dataGridViewCellStyle2;
            this.colComAlias.Frozen = true;
            this.colComAlias.HeaderText = "Tag";
            this.colComAlias.Name = "colComAlias";
            this.colComAlias.ReadOnly = true;
            this.colComAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colComAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colComAlias.Visible = false;
            this.colComAlias.Width = 70;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.usTitle2);
            this.panel2.Controls.Add(this.ubEditCom);
            this.panel2.Controls.Add(this.pCom);
            this.panel2.Controls.Add(this.ubtnDeleteCom);
            this.panel2.Controls.Add(this.ubtnAddCom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7);
            this.panel2.Size = new System.Drawing.Size(441, 302);
            this.panel2.TabIndex = 3;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.AllowNarrowSetWidth = true;
            this.usTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.usTitle2.BorderCorner = 0;
            this.usTitle2.CustomObject = null;
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTitle2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usTitle2.Location = new System.Drawing.Point(10, 10);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Offset = new System.Drawing.Point(2, 1);
            this.usTitle2.Padding = new System.Windows.Forms.Padding(2);
            this.usTitle2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle2.Size = new System.Drawing.Size(355, 21);
            this.usTitle2.TabIndex = 0;
            this.usTitle2.Text = "Serial Port (COM)";
            this.usTitle2.UseGraphicPath = true;
            // 
            // ubEditCom
            // 
            this.ubEditCom.AllowNarrowSetWidth = true;
            this.ubEditCom.Location = new System.Drawing.Point(371, 63);
            this.ubEditCom.Name = "ubEditCom";
            this.ubEditCom.Size = new System.Drawing.Size(60, 25);
            this.ubEditCom.TabIndex = 3;
            this.ubEditCom.Text = "Edit";
            this.ubEditCom.UseMnemonic = false;
            this.ubEditCom.Click += new System.EventHandler(this.ubEditCom_Click);
            // 
            // ubtnDeleteCom
            // 
            this.ubtnDeleteCom.AllowNarrowSetWidth = true;
            this.ubtnDeleteCom.Location = new System.Drawing.Point(371, 94);
            this.ubtnDeleteCom.Name = "ubtnDeleteCom";
            this.ubtnDeleteCom.Size = new System.Drawing.Size(60, 25);
            this.ubtnDeleteCom.TabIndex = 4;
            this.ubtnDeleteCom.Text = "Delete";
            this.ubtnDeleteCom.UseMnemonic = false;
            this.ubtnDeleteCom.Click += new System.EventHandler(this.ubtnDeleteCom_Click);
            // 
            // ubtnAddCom
            // 
            this.ubtnAddCom.AllowNarrowSetWidth = true;
            this.ubtnAddCom.Location = new System.Drawing.Point(371, 32);
            this.ubtnAddCom.Name = "ubtnAddCom";
            this.ubtnAddCom.Size = new System.Drawing.Size(60, 25);
            this.ubtnAddCom.TabIndex = 2;
            this.ubtnAddCom.Text = "Add";
            this.ubtnAddCom.UseMnemonic = false;
            this.ubtnAddCom.Click += new System.EventHandler(this.ubtnAddCom_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.panel1.Location = new System.Drawing.Point(0, 302);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(441, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnCancel.Location = new System.Drawing.Point(353, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnYes.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnYes.Location = new System.Drawing.Point(272, 11);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&OK";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // PanelSetupConnectionV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PanelSetupConnectionV2";
            this.Size = new System.Drawing.Size(441, 350);
            this.pCom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvCom)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pCom;
        private System.Windows.Forms.DataGridView dvCom;
        private LanvoNix.Presentation.UserButton ubtnAddCom;
        private LanvoNix.Presentation.UserButton ubtnDeleteCom;
        private LanvoNix.Presentation.UserButton ubEditCom;
        private LanvoNix.Presentation.UserPanelTrail panel1;
        private LanvoNix.Presentation.UserButtonTrail btnCancel;
        private LanvoNix.Presentation.UserButtonTrail btnYes;
        private System.Windows.Forms.Panel panel2;
        private LanvoNix.Presentation.UserShape usTitle2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaudrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatabit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStopBit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComAlias;
    }
}
