/*
 * A confirmation popup that lists changes in a read-only grid and returns the user's Yes, No or
 * Cancel answer through the parent form's DialogResult. Each row shows a running number, the
 * address, the ModuleID under the "Unit ID" header, the name, and the previous and current values.
 * DoPrerequisites fills the grid from Changes, but only when Changes has been set. Fill reuses
 * existing rows, adds rows that are missing and trims extra rows, then pads every row's height
 * after auto-sizing. The popup interface members return a fixed title, no resizing and no ignoring
 * of Escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View
{
    [ToolboxItem(false)]
    public class PanelChangesForList : UserControl, IPopupSupport
    {
        /// <summary>
        /// Set as MinimumHeight only on rows that Fill creates, not on rows it reuses.
        /// </summary>
        private const int MIN_HEIGHT = 35;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private DataGridView dvChanges;
        private Label lMessage;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn colChangesName;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;

        /// <summary>
        /// Only Fill reads this list, so changes made after DoPrerequisites show up only when
        /// DoPrerequisites is called again.
        /// </summary>
        public List<XChangesCore> Changes
        {
            get; set;
        }

        private IContainer components = null;

        public PanelChangesForList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _ExtensionsView.InitializeSpreadPopup(dvChanges);
            base.OnLoad(e);
        }

        private void Fill()
        {
            DataGridView dv = dvChanges;
            // The six values must follow the column order #, IP Address, Unit ID, Item Name,
            // Previous value, Modified value. The first value is the 1-based position in the list.
            for (int i = 0; i < Changes.Count; i++)
            {
                XChangesCore cc = Changes[i];
                object[] values = new object[] {
                    i + 1,
                    cc.Address,
                    cc.ModuleID,
                    cc.Name,
                    cc.Prev,
                    cc.Curr
                };

                // A row is created only when the grid has no row at index i yet; otherwise the
                // existing row's values and Tag are overwritten.
                if (dv.Rows.Count <= i)
                {
                    DataGridViewRow r   = CreateResultRow(dv, values);
                    r.Tag               = cc;
                    r.MinimumHeight     = MIN_HEIGHT;
                    dv.Rows.Add(r);
                }
                else
                {
                    dv.Rows[i].SetValues(values);
                    dv.Rows[i].Tag      = cc;
                }
            }

            // Trims surplus rows from the end. With 4 rows and 1 change, rows 3, 2 and 1 are
            // removed. An empty list clears the grid.
            while (dv.Rows.Count > Changes.Count)
                dv.Rows.RemoveAt(dv.Rows.Count - 1);

            // Auto-sizing must run first, because it would overwrite any padding added before it.
            dv.AutoResizeRows();
            // Mono sizes a row to its text alone but draws the text in whole lines 5 px inside the
            // row (borders and margin), which drops the last line; the rows get those 5 px back.
            foreach (DataGridViewRow r in dv.Rows)
                r.Height += 5;
        }

        /// <summary>
        /// CreateCells creates cells to match the grid's columns, so the values must follow column
        /// order. Resizable is turned off so the user cannot drag the row's height.
        /// </summary>
        private DataGridViewRow CreateResultRow(DataGridView dv, params object[] values)
        {
            DataGridViewRow r = new DataGridViewRow();
            r.CreateCells(dv);
            r.SetValues(values);
            r.Resizable = DataGridViewTriState.False;
            return r;
        }

        #region IPopupSupport Members

        public string Title
        {
            get { return "Apply Changes"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        /// <summary>
        /// When Changes is null, the grid keeps whatever rows it already had.
        /// </summary>
        public void DoPrerequisites()
        {
            if (Changes != null)
                Fill();
        }
        #endregion

        #region Events
        /// <summary>
        /// Setting DialogResult on a modal parent form closes it with that answer. Without a parent
        /// form, the click is ignored.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
                this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                this.ParentForm.DialogResult = DialogResult.No;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
                this.ParentForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Called after each row is painted, so the outline is drawn on top of the row's own
        /// painting.
        /// </summary>
        private void dvChanges_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            _ExtensionsView.DrawSelectionOutline(dv, e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are anchored to the bottom right of panel1, which is docked to the bottom.
        /// The label sits at the top of panel2 and the grid fills the rest of it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.dvChanges = new DataGridView();
            this.lMessage = new Label();
            this.panel1 = new UserPanelTrail();
            this.btnYes = new UserButtonTrail();
            this.btnNo = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.colChangesName = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dvChanges)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dvChanges);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("Segoe UI", 8F);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10, 3, 10, 10);
            this.panel2.Size = new Size(700, 551);
            this.panel2.TabIndex = 2;
            this.panel2.TabStop = true;
            // 
            // dvChanges
            // 
            this.dvChanges.AllowUserToAddRows = false;
            this.dvChanges.AllowUserToDeleteRows = false;
            this.dvChanges.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvChanges.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvChanges.BorderStyle = BorderStyle.None;
            this.dvChanges.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvChanges.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvChanges.ColumnHeadersHeight = 30;
            this.dvChanges.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvChanges.Columns.AddRange(new DataGridViewColumn[] {
            this.Column5,
            this.Column1,
            this.Column6,
            this.colChangesName,
            this.Column3,
            this.Column4});
            this.dvChanges.Dock = DockStyle.Fill;
            this.dvChanges.EnableHeadersVisualStyles = false;
            this.dvChanges.GridColor = Color.FromArgb(235, 240, 247);
            this.dvChanges.Location = new Point(10, 57);
            this.dvChanges.Name = "dvChanges";
            this.dvChanges.ReadOnly = true;
            this.dvChanges.RowHeadersVisible = false;
            this.dvChanges.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvChanges.RowTemplate.Height = 25;
            this.dvChanges.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvChanges.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvChanges.Size = new Size(680, 484);
            this.dvChanges.TabIndex = 0;
            this.dvChanges.TabStop = false;
            this.dvChanges.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dvChanges_RowPostPaint);
            // 
            // lMessage
            // 
            this.lMessage.Dock = DockStyle.Top;
            this.lMessage.Font = new Font("Segoe UI", 10F);
            this.lMessage.Location = new Point(10, 3);
            this.lMessage.Margin = new Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new Size(680, 54);
            this.lMessage.TabIndex = 4;
            this.lMessage.Text = "Changes such as the following has occurred.\r\nAre you sure you want to apply changes?";
            this.lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 551);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(700, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0, 0, 0, 0);
            this.btnYes.Location = new Point(451, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Yes";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnNo.Image = null;
            this.btnNo.ImagePadding = new Padding(0, 0, 0, 0);
            this.btnNo.Location = new Point(532, 12);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 25);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "&No";
            this.btnNo.UseFocusCues = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0, 0, 0, 0);
            this.btnCancel.Location = new Point(613, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Column5
            // 
            this.Column5.HeaderText = "#";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = DataGridViewTriState.False;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 45;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "IP Address";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 85;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Unit ID";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = DataGridViewTriState.False;
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 55;
            // 
            // colChangesName
            // 
            this.colChangesName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colChangesName.HeaderText = "Item Name";
            this.colChangesName.Name = "colChangesName";
            this.colChangesName.ReadOnly = true;
            this.colChangesName.Resizable = DataGridViewTriState.False;
            this.colChangesName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Previous value";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.False;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 115;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Modified value";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = DataGridViewTriState.False;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 115;
            // 
            // PanelChangesForList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(235, 240, 247);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PanelChangesForList";
            this.Size = new Size(700, 600);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvChanges)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
