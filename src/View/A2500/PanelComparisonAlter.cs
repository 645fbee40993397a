/*
 * Shows a read-only grid that compares named values across devices. Each row is one Address/alias
 * pair, and each data column is one distinct Name/Index pair from NameValuePairs. DoPrerequisites
 * drives the work: FillDataGridView first reshapes the columns and rebuilds the rows, then
 * UpdateColorDataGridView paints in red any cell that differs from the most common value in its
 * column. Both methods sort columns by Index then Name, so a column's position is the same in
 * both. Clicking a header re-sorts the rows through ComparerInner, which remembers its column and
 * direction between clicks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanvoNix.View.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View
{
    /// <summary>
    /// Kept out of the designer toolbox; the grid and its header-click sorting are set up in
    /// InitializeComponent.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PanelComparisonAlter : UserControl, IPopupSupport
    {
        /// <summary>
        /// Row comparer for DataGridView.Sort that holds the current sort column and direction
        /// across header clicks.
        /// </summary>
        private sealed class ComparerInner : IComparer
        {
            private int _columnIndex;
            private SortOrder _columnOrder;

            public ComparerInner(int index, SortOrder order)
            {
                _columnIndex = index;
                _columnOrder = order;
            }

            /// <summary>
            /// Clicking the same column again flips the direction, and a None order becomes
            /// Ascending. A different column always starts Ascending, so from the initial (0, None)
            /// the first click sorts ascending.
            /// </summary>
            public void SelectNextOrdering(int index)
            {
                if (_columnIndex == index)
                {
                    switch (_columnOrder)
                    {
                        case SortOrder.Ascending:
                            _columnOrder = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            _columnOrder = SortOrder.Ascending;
                            break;
                        default:
                            _columnOrder = SortOrder.Ascending;
                            break;
                    }
                }
                else
                {
                    _columnIndex = index;
                    _columnOrder = SortOrder.Ascending;
                }
            }

            public int Compare(object x, object y)
            {
                var xr = (x as DataGridViewRow);
                var yr = (y as DataGridViewRow);

                // Non-row arguments compare as equal rather than throwing.
                if (xr == null || yr == null)
                    return 0;

                int retval = (_columnOrder == SortOrder.Descending) ? -1 : 1;

                // A cell whose value is not a string is read as empty, so it counts as blank
                // below.
                var xstr = xr.Cells[_columnIndex].Value as string ?? string.Empty;
                var ystr = yr.Cells[_columnIndex].Value as string ?? string.Empty;

                // Blank cells return before the direction multiplier is applied, so they sink to
                // the bottom in both ascending and descending order.
                if (string.IsNullOrWhiteSpace(xstr))
                    return string.IsNullOrWhiteSpace(ystr) ? 0 : 1; // always at last
                else if (string.IsNullOrWhiteSpace(ystr))
                    return -1; // always at last

                double xd, yd;
                // Numeric order is used only when both cells parse, so "9" sorts before "10". If
                // either cell is text, ordinal order is used, which puts "10" before "9".
                if (double.TryParse(xstr, out xd) && double.TryParse(ystr, out yd))
                    return retval * xd.CompareTo(yd);
                else
                    return retval * string.Compare(xstr, ystr, StringComparison.Ordinal);
            }
        }

        private Panel panel2;
        private DataGridView dvComparison;
        private System.ComponentModel.IContainer components = null;

        public int DefaultWidth
        {
            get { return _defaultWidth; }
            set { _defaultWidth = value; }
        }

        private void FillDataGridView()
        {
            var dg = dvComparison;
            int width = _defaultWidth;
            // Widths below MIN_WIDTH are clamped and the clamped value is stored back. The width
            // only applies to columns added below; existing columns keep their width.
            if (_defaultWidth < MIN_WIDTH) width = _defaultWidth = MIN_WIDTH;
            // Distinct works on the anonymous Name/Index value, so repeated pairs from many
            // devices collapse into one column. UpdateColorDataGridView must keep this same
            // Index-then-Name order.
            var headers = NameValuePairs.Select(f => new { f.Name, f.Index }).Distinct().OrderBy(f => f.Index).ThenBy(f => f.Name).ToList();
            // Extra columns are trimmed from the end and missing ones are appended, so a repeated
            // fill reuses columns instead of rebuilding them all.
            while (headers.Count + _headersFrozen.Length < dg.Columns.Count)
                dg.Columns.RemoveAt(dg.ColumnCount - 1);
            while (headers.Count + _headersFrozen.Length > dg.Columns.Count)
            {
                var column = new DataGridViewTextBoxColumn();
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Name = string.Format("col_{0}", dg.ColumnCount);
                column.Width = width;
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dg.Columns.Add(column);
            }

            var style = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter };
            for (int i = 0; i < _headersFrozen.Length; i++)
            {
                var column = dg.Columns[i];
                column.HeaderText = _headersFrozen[i];
                column.DefaultCellStyle.ApplyStyle(style);
            }

            for (int i = 0; i < headers.Count; i++)
            {
                // Puts a space before the first bracket of a run with no spaces, e.g. "port[2]"
                // becomes "port [2]".
                var name = _rName.Replace(headers[i].Name, TEXT_REPLACE);
                var column = dg.Columns[i + _headersFrozen.Length];
                column.HeaderText = name;
                column.DefaultCellStyle.ApplyStyle(style);
            }

            // A device lacking a header's Name/Index gets null in that slot. When several entries
            // match, only the first is kept. Rows are numbered after the Address-then-alias
            // ordering, so "#" follows that order.
            var rows = NameValuePairs
                .GroupBy(f => new { f.Address, f.AddressAlias },
                    (k, g) => new
                    {
                        k.Address,
                        Alias = k.AddressAlias,
                        Data = headers
                            .Select(h => g.Where(i => i.Index.Equals(h.Index) && i.Name == h.Name)
                                .Select(i => (object)i.Value)
                                .FirstOrDefault())
                    })
                .OrderBy(f => f.Address, _comparer)
                .ThenBy(f => f.Alias)
                .Select((f, i) => new object[] { (i + 1).ToString(), f.Address }.Concat(f.Data).ToArray())
                .ToList();

            dg.Rows.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                var dgvr = new DataGridViewRow();
                dgvr.CreateCells(dg);
                dgvr.SetValues(rows[i]);
                dgvr.Resizable = DataGridViewTriState.False;
                dgvr.MinimumHeight = 30;
                // The row's position in the fill order is stored in Tag.
                dgvr.Tag = i;
                dg.Rows.Add(dgvr);
            }
            dg.AutoResizeRows();
        }

        private void UpdateColorDataGridView()
        {
            // For each Name/Index column, non-null values are counted and sorted by count, highest
            // first. For A, A, B this gives [A:2, B:1].
            var indexes = (from f in NameValuePairs
                           group f by new { f.Name, f.Index } into g
                           let items = (from h in g where h.Value != null group h by h.Value into i orderby i.Count() descending select new { i.Key, Count = i.Count() }).ToList()
                           orderby g.Key.Index, g.Key.Name
                           select new { g.Key.Name, Items = items })
                          .Select((f, i) => new { f.Name, Index = i + _headersFrozen.Length, f.Items }).ToList();

            var style = new DataGridViewCellStyle { ForeColor = SystemColors.WindowText, SelectionForeColor = SystemColors.WindowText };
            var errorStyle = new DataGridViewCellStyle { ForeColor = Color.Red, SelectionForeColor = Color.Red };

            foreach (var index in indexes)
            {
                if (index.Index < 0) continue;
                if (index.Index >= dvComparison.Columns.Count) continue;
                for (int i = 0; i < dvComparison.Rows.Count; i++)
                {
                    var cell = dvComparison.Rows[i].Cells[index.Index];

                    var query = index.Items.FirstOrDefault();
                    if (query == null)
                    {
                        cell.Style.ApplyStyle(style);
                        continue;
                    }

                    // A cell is red only when the column has more than one distinct value and
                    // either every value occurs once or the cell differs from the top value. For
                    // A, A, B, the B cell is red; for A, B, both are. A null cell is red whenever
                    // the column has several values.
                    if (index.Items.Count() > 1 && (query.Count == 1 || !object.Equals(query.Key, cell.Value)))
                        cell.Style.ApplyStyle(errorStyle);
                    else
                        cell.Style.ApplyStyle(style);
                }
            }
        }

        private void dvComparison_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Only left clicks on the header row (RowIndex -1) sort; column index -1 is excluded
            // by the next check.
            if (e.RowIndex >= 0) return;
            if (e.ColumnIndex < 0) return;
            
            // Both frozen columns sort by "#", which numbers rows in fill order, so clicking "IP
            // Address" restores that order numerically.
            if (e.ColumnIndex < _headersFrozen.Length)
            {
                _comparerInner.SelectNextOrdering(0);
            }
            else
            {
                _comparerInner.SelectNextOrdering(e.ColumnIndex);
            }
            // Columns are NotSortable, so this handler is the only way the rows get re-sorted.
            // Cell colors stay with their rows.
            dvComparison.Sort(_comparerInner);
        }

        private ComparerInner _comparerInner = new ComparerInner(0, SortOrder.None);
        /// <summary>
        /// Its length offsets every data column index, in both fill and coloring.
        /// </summary>
        private string[] _headersFrozen = new string[] { "#", "IP Address" };
        private int _defaultWidth = 100;
        private static readonly int MIN_WIDTH = 60;
        private static readonly string TEXT_REPLACE = "$1 [";
        private static Regex _rName = new Regex(@"(\S+)\[", RegexOptions.Compiled);
        /// <summary>
        /// Orders the row groups by Address during FillDataGridView.
        /// </summary>
        private static ComparerIPAddress _comparer = new ComparerIPAddress();

        public List<XNameValueCore> NameValuePairs { get; set; }

        public PanelComparisonAlter()
        {
            InitializeComponent();

            _ExtensionsView.InitializeSpreadPopup(this.dvComparison);
        }

        private string _title = "Device Comparison";
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public bool Resizable
        {
            get { return true; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        /// <summary>
        /// Does nothing until NameValuePairs is set. Coloring must follow filling because it
        /// indexes the columns and rows that the fill creates.
        /// </summary>
        public void DoPrerequisites()
        {
            if (this.NameValuePairs != null)
            {
                dvComparison.SuspendLayout();
                this.FillDataGridView();
                this.UpdateColorDataGridView();
                dvComparison.ResumeLayout();
            }
        }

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
            var headerStyle = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.dvComparison = new DataGridView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dvComparison).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dvComparison);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10);
            this.panel2.Size = new Size(960, 540);
            this.panel2.TabIndex = 4;
            // 
            // dvComparison
            // 
            this.dvComparison.AllowUserToAddRows = false;
            this.dvComparison.AllowUserToDeleteRows = false;
            this.dvComparison.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvComparison.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvComparison.BorderStyle = BorderStyle.None;
            this.dvComparison.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvComparison.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvComparison.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvComparison.Dock = DockStyle.Fill;
            this.dvComparison.EnableHeadersVisualStyles = false;
            this.dvComparison.GridColor = Color.FromArgb(235, 240, 247);
            this.dvComparison.Location = new Point(10, 10);
            this.dvComparison.Name = "dvComparison";
            this.dvComparison.ReadOnly = true;
            this.dvComparison.RowHeadersVisible = false;
            this.dvComparison.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvComparison.RowTemplate.Height = 25;
            this.dvComparison.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvComparison.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvComparison.Size = new Size(940, 520);
            this.dvComparison.TabIndex = 1;
            this.dvComparison.TabStop = false;
            this.dvComparison.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvComparison_CellMouseClick);
            // 
            // PanelComparisonAlter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(235, 240, 247);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PanelComparison";
            this.Size = new Size(960, 540);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dvComparison).EndInit();
            this.ResumeLayout(false);
        }
    }
}
