/*
 * A dialog panel that lets the user choose which A3300EN menu items stay visible as favorites.
 * DoPrerequisites fills a grid with one checkable row per menu item the current authority level
 * may see, tagged with its group heading. Rows start checked unless their menu is already in
 * ListInvisible. A header check box and the grid's click handler toggle rows, and Apply writes
 * every unchecked row's menu back into ListInvisible before setting the parent form's
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Menu;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.Util;

namespace LanvoNix.Main
{
    public class PanelFavoriteA3300EN : UserControl, IPopupSupport
    {
        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private Panel panel3;
        private DataGridView dvView1;
        private DataGridViewCheckBoxColumn colChecked;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private CheckBox checkBox1;

        /// <summary>
        /// Serves as both input and output: before display it marks which rows start unchecked, and
        /// after Apply it holds the menus whose rows were left unchecked.
        /// </summary>
        public MenuTypeA3300EN[] ListInvisible { get; set; }
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        private CheckBox _innerCheckBox1 = new CheckBox();
        private Color _themeColor = Color.FromArgb(65, 113, 156);
        private System.ComponentModel.IContainer components = null;

        public PanelFavoriteA3300EN()
        {
            InitializeComponent();

            this.dvView1.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);

            // The glyph size is measured so the inner check box can be centred over the check
            // column's header cell: for a 13-pixel glyph, Left = (28 - 13) / 2 = 7 and Top = (30 -
            // 13) / 2 = 8.
            Graphics g = this.CreateGraphics();
            Size boxSize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
            g.Dispose();

            // Checking or unchecking the header box copies its state to every row's check cell, so
            // it acts as select/deselect all.
            _innerCheckBox1.CheckedChanged += delegate(object ss, EventArgs ee)
            {
                foreach (DataGridViewRow row in dvView1.Rows)
                {
                    row.Cells[colChecked.Index].Value = _innerCheckBox1.Checked;
                }
            };

            // No rows exist yet, so the handler raised here changes nothing; the box simply starts
            // checked to match checkBox1.
            _innerCheckBox1.Checked = true;
            _innerCheckBox1.Width = boxSize.Width;
            _innerCheckBox1.Height = boxSize.Height;
            _innerCheckBox1.Left = (colChecked.Width - boxSize.Width) / 2;
            _innerCheckBox1.Top = (dvView1.ColumnHeadersHeight - boxSize.Height) / 2;
            dvView1.Controls.Add(_innerCheckBox1);
        }

        /// <summary>
        /// Shrinks the control by the unused grid space below the last row, with one extra pixel
        /// kept. With a 455-pixel grid, a 30-pixel header and ten 20-pixel rows, the difference is
        /// 455 - 30 - 200 - 1 = 224, so a 550-pixel control becomes 326. If the rows need more
        /// space than the grid has, the value is negative and the control grows.
        /// </summary>
        private void AdjustHeight()
        {
            int heightWrapper = dvView1.Height - dvView1.ColumnHeadersHeight - dvView1.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) - 1;
            int deleteHeight = new[] { heightWrapper }.Min();
            Height -= deleteHeight;
        }

        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            this._defaultButton = defaultButton;
        }

        /// <summary>
        /// Entries with no view type whose Menu carries TopMenuMask are headings: they add no row,
        /// and their title becomes the group column for the entries that follow. Each other entry
        /// becomes a 20-pixel row tagged with its config. ListInvisible must be non-null here.
        /// </summary>
        private void Fill(DataGridView dv, IEnumerable<MenuConfigA3300EN> menus)
        {
            string groupKey = string.Empty;
            foreach (MenuConfigA3300EN menu in menus)
            {
                if (menu.Control == null && menu.Menu.HasFlag(MenuTypeA3300EN.TopMenuMask))
                {
                    groupKey = menu.Title;
                    continue;
                }

                // Options처리
                bool hasAdminAbove = (menu.Options & MenuOption.AdministratorAbove) == 0;
                switch (UserAuthority.Level)
                {
                    case AuthorityLevel.Administrator:
                        if (hasAdminAbove == false && !menu.Options.HasFlag(MenuOption.Administrator)) continue;
                        break;
                    case AuthorityLevel.Distributor:
                        if (hasAdminAbove == false && !menu.Options.HasFlag(MenuOption.Distributor)) continue;
                        break;
                    case AuthorityLevel.Developer:
                        if (hasAdminAbove == false && !menu.Options.HasFlag(MenuOption.Developer)) continue;
                        break;
                    case AuthorityLevel.Zero:
                        if (hasAdminAbove == false) continue;
                        break;
                    default:
                        continue;
                }

                var value = new object[] { !ListInvisible.Contains(menu.Menu), groupKey, menu.Title };

                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dv);
                row.SetValues(value);
                row.Resizable = DataGridViewTriState.False;
                row.Tag = menu;
                row.Height = 20;

                dv.Rows.Add(row);
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // A row counts as unchecked when its first cell is not a true boolean, so a null cell
            // also lands in ListInvisible.
            ListInvisible = dvView1.Rows.OfType<DataGridViewRow>().Where(f => !(f.Cells[0].Value as bool?).GetValueOrDefault()).Select(f => f.Tag).OfType<MenuConfigA3300EN>().Select(f => f.Menu).ToArray();
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The grid and its check column are read-only, so toggling happens here. A left click on a
        /// data row flips that row. A click on any column header flips the header box, which in
        /// turn sets every row.
        /// </summary>
        private void dvView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dv;
            if ((dv = sender as DataGridView) == null) return;
            if (e.Button != MouseButtons.Left) return;
            if (e.RowIndex >= 0)
            {
                bool b = (dv.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool?).GetValueOrDefault();
                dv.Rows[e.RowIndex].Cells[colChecked.Index].Value = !b;
            }
            else
            {
                _innerCheckBox1.Checked = !_innerCheckBox1.Checked;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _innerCheckBox1.Checked = checkBox1.Checked;
        }

        #region INTERFACE
        public string Title
        {
            get { return "Edit Favorites Menu"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// ListInvisible is defaulted before Fill reads it, and AdjustHeight runs last because it
        /// sums the heights of the rows that Fill added.
        /// </summary>
        public void DoPrerequisites()
        {
            if (ListInvisible == null) ListInvisible = new MenuTypeA3300EN[0];
            switch (_defaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    {
                        btnYes.Focus();
                    } break;
                case MessageBoxDefaultButton.Button2:
                    {
                        btnCancel.Focus();
                    } break;
            }

            List<MenuConfigA3300EN> configs = MenuConfigA3300EN.GetA3300ENMenu().ToList();
            Fill(dvView1, configs);

            AdjustHeight();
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

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.checkBox1 = new CheckBox();
            this.panel3 = new Panel();
            this.dvView1 = new DataGridView();
            this.colChecked = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel1 = new UserPanelTrail();
            this.btnYes = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(7);
            this.panel2.Size = new Size(332, 501);
            this.panel2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(20, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(130, 18);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Select/Deselect All";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel3.BackColor = SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvView1);
            this.panel3.Font = new Font("Segoe UI", 8F);
            this.panel3.Location = new Point(12, 34);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(1);
            this.panel3.Size = new Size(308, 457);
            this.panel3.TabIndex = 1;
            // 
            // dvView1
            // 
            this.dvView1.AllowUserToAddRows = false;
            this.dvView1.AllowUserToDeleteRows = false;
            this.dvView1.BackgroundColor = SystemColors.Window;
            this.dvView1.BorderStyle = BorderStyle.None;
            this.dvView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvView1.ColumnHeadersHeight = 30;
            this.dvView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvView1.Columns.AddRange(new DataGridViewColumn[] { this.colChecked, this.Column1, this.Column2 });
            this.dvView1.Dock = DockStyle.Fill;
            this.dvView1.Location = new Point(1, 1);
            this.dvView1.Name = "dvView1";
            this.dvView1.ReadOnly = true;
            this.dvView1.RowHeadersVisible = false;
            this.dvView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvView1.RowTemplate.Height = 25;
            this.dvView1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvView1.ScrollBars = ScrollBars.None;
            this.dvView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvView1.Size = new Size(306, 455);
            this.dvView1.TabIndex = 0;
            this.dvView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvView1_CellMouseClick);
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "";
            this.colChecked.Name = "colChecked";
            this.colChecked.ReadOnly = true;
            this.colChecked.Resizable = DataGridViewTriState.False;
            this.colChecked.Width = 28;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Menu Group";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Menu Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = DataGridViewTriState.False;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 501);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(332, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0);
            this.btnYes.Location = new Point(164, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0);
            this.btnCancel.Location = new Point(245, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PanelFavoriteA3300EN
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelFavoriteA3300EN";
            this.Size = new Size(332, 550);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
