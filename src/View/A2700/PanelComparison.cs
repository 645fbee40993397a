/*
 * Displays the NameValuePairs records as a read-only grid with one row per device and one column
 * per attribute. The first two columns are fixed: a row number and the address. After them comes
 * one column for each distinct Name/Index pair. DoPrerequisites is the entry point:
 * FillDataGridView rebuilds the columns and rows, then UpdateColorDataGridView turns cells red
 * where a column's values disagree. Clicking a column header moves ComparerInner to its next
 * ordering and re-sorts the rows. NameValuePairs must be set before DoPrerequisites is called;
 * while it is null, nothing is drawn.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanvoNix.View.Borderless;

#endregion

namespace LanvoNix.View.A2700
{
    [ToolboxItem(false)]
    public class PanelComparison : UserControl, IPopupSupport
    {
        #region Constants

        private static readonly Int32 MIN_WIDTH = 60;
        /// <summary>
        /// Used with _rName to put a space before a '[' that follows a non-space run, so a header
        /// name "Speed[1]" is shown as "Speed [1]".
        /// </summary>
        private static readonly String TEXT_REPLACE = "$1 [";

        #endregion

        #region Fields

        private ComparerInner _comparerInner = new ComparerInner(0, SortOrder.None);
        /// <summary>
        /// The number of entries here is the offset of the first data column, both when the grid is
        /// filled and when it is colored.
        /// </summary>
        private String[] _headersFrozen = new String[] { "#", "IP Address" };
        /// <summary>
        /// This width is raised to MIN_WIDTH if it is smaller, and it is applied only to columns
        /// added during a refill. Columns that are reused keep their current width.
        /// </summary>
        private Int32 _defaultWidth = 100;
        private String _title = "Device Comparison";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dvComparison;

        #endregion

        #region Statics

        private static Regex _rName = new Regex(@"(\S+)\[", RegexOptions.Compiled);
        private static ComparerIPAddress _comparer = new ComparerIPAddress();

        #endregion

        #region Properties

        public Int32 DefaultWidth { get { return _defaultWidth; } set { _defaultWidth = value; } }

        public List<XNameValue> NameValuePairs { get; set; }
        #endregion

        #region Constructors

        public PanelComparison()
        {
            InitializeComponent();
            _ExtensionsView.InitializeSpreadPopup(dvComparison);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reuses existing columns where it can: surplus columns are removed from the end, missing
        /// ones are appended, and then every header is rewritten. All rows are then discarded and
        /// rebuilt from NameValuePairs.
        /// </summary>
        private void FillDataGridView()
        {
            var view = dvComparison;

            var defaultWidth = _defaultWidth;
            if (defaultWidth < MIN_WIDTH) defaultWidth = MIN_WIDTH;

            // Distinct on an anonymous type compares by Name and Index, so an attribute reported
            // by many devices becomes a single header. The Index-then-Name order must match the
            // one in UpdateColorDataGridView, or the coloring lands on the wrong columns.
            var headers = NameValuePairs
            .Select(f => new { f.Name, f.Index })
            .Distinct()
            .OrderBy(f => f.Index)
            .ThenBy(f => f.Name)
            .ToList();

            // delete unused columns

            while (headers.Count + _headersFrozen.Length < view.Columns.Count) view.Columns.RemoveAt(view.ColumnCount - 1);

            // add new columns

            while (headers.Count + _headersFrozen.Length > view.Columns.Count)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // The name is built from the current column count, so appended columns stay
                // unique; for example, the third column gets "col_2".
                column.Name = String.Format("col_{0}", view.ColumnCount);
                column.Width = defaultWidth;
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                view.Columns.Add(column);
            }

            // renew headers

            var style = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter };

            for (var i = 0; i < _headersFrozen.Length; i++)
            {
                var column = view.Columns[i];
                column.HeaderText = _headersFrozen[i];
                column.DefaultCellStyle.ApplyStyle(style);
            }

            for (var i = 0; i < headers.Count; i++)
            {
                var header = _rName.Replace(headers[i].Name, TEXT_REPLACE);
                var column = view.Columns[i + _headersFrozen.Length];
                column.HeaderText = header;
                column.DefaultCellStyle.ApplyStyle(style);
            }

            // fill rows

            var devices = NameValuePairs
            .GroupBy(
                f => new { f.Address, f.AddressAlias },
                (f, g) => new
                {
                    f.Address,
                    Alias = f.AddressAlias,
                    Data = headers.Select(h => g
                    .Where(i => i.Index == h.Index && i.Name == h.Name)
                    .Select(i => i.Value)
                    .FirstOrDefault())
                })
            .OrderBy(f => f.Address, _comparer)
            .ThenBy(f => f.Alias)
            .Select((f, i) => new Object[] { (i + 1).ToString(), f.Address }.Concat(f.Data).ToArray())
            .ToList();

            // fill data

            view.Rows.Clear();

            // Each devices entry is one Address/AddressAlias group. Its cell values follow the
            // header order, with null where that device lacks the attribute. The leading number is
            // 1-based and assigned after sorting by address, so it reflects that sorted position.
            for (var i = 0; i < devices.Count; i++)
            {
                var row = new DataGridViewRow();
                row.CreateCells(view);
                row.SetValues(devices[i]);
                row.Resizable = DataGridViewTriState.False;
                row.MinimumHeight = 30;
                // Tag keeps the row's position from the initial fill. Header sorting reorders rows
                // but does not change this value.
                row.Tag = i;
                view.Rows.Add(row);
            }

            // With wrapping enabled, rows grow to fit multi-line values, and MinimumHeight keeps
            // each row at 30 pixels or more.
            view.AutoResizeRows();
        }

        /// <summary>
        /// Groups NameValuePairs by the same Name/Index key and in the same order as
        /// FillDataGridView. Each group's position plus the frozen-column count is therefore its
        /// grid column. For each column, the distinct non-null values are counted and ordered from
        /// most to least frequent; when counts tie, the value seen first in NameValuePairs comes
        /// first.
        /// </summary>
        private void UpdateColorDataGridView()
        {
            var headers = NameValuePairs
            .GroupBy(
                f => new { f.Name, f.Index },
                (f, g) => new
                {
                    f.Name,
                    f.Index,
                    Items = g
                        .Select(h => h.Value)
                        .Where(h => h != null)
                        .GroupBy(h => h, (h, i) => new { Value = h, Count = i.Count() })
                        .OrderByDescending(h => h.Count)
                        .Select(h => new { h.Value, h.Count })
                })
            .OrderBy(f => f.Index)
            .ThenBy(f => f.Name)
            .Select((f, i) => new { f.Name, Index = i + _headersFrozen.Length, f.Items })
            .ToList();

            var statusGood = new DataGridViewCellStyle() { ForeColor = SystemColors.WindowText, SelectionForeColor = SystemColors.WindowText };
            var statusBad = new DataGridViewCellStyle() { ForeColor = Color.Red, SelectionForeColor = Color.Red };

            foreach (var header in headers)
            {
                // Skips any header whose computed column falls outside the grid.
                if (header.Index < 0) continue;
                if (header.Index < dvComparison.Columns.Count == false) continue;

                for (var i = 0; i < dvComparison.Rows.Count; i++)
                {
                    var cell = dvComparison.Rows[i].Cells[header.Index];
                    // This is the column's most frequent value together with its count, and it is
                    // the same for every row of the column.
                    var items = header.Items.FirstOrDefault();

                    // A cell is red only when the column holds more than one distinct value.
                    // Within such a column, every cell is red if even the top value occurs once;
                    // otherwise only cells that differ from the top value are red. Example: A,A,B
                    // marks only B; A,B,C marks all three. An empty cell in a mixed column is also
                    // red.
                    var hasMatched =
                        header.Items.Count() > 1 &&
                        (items.Count == 1 || Object.Equals(items.Value, cell.Value) == false);

                    if (hasMatched) cell.Style.ApplyStyle(statusBad);
                    else cell.Style.ApplyStyle(statusGood);
                }
            }
        }
        /// <summary>
        /// Reacts only to left clicks on header cells, where RowIndex is -1. A click on either
        /// frozen column sorts by column 0, the row number. Clicking the same column again flips
        /// between ascending and descending, and a newly clicked column starts ascending.
        /// </summary>
        private void dvComparison_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (e.RowIndex >= 0) return;
            if (e.ColumnIndex < 0) return;

            if (e.ColumnIndex < _headersFrozen.Length)
            {
                _comparerInner.SelectNextOrdering(0);
            }
            else
            {
                _comparerInner.SelectNextOrdering(e.ColumnIndex);
            }

            // The rows were added directly rather than through a DataSource, which is what the
            // IComparer overload of Sort requires.
            dvComparison.Sort(_comparerInner);
        }

        private void dvComparison_RowPostPaint(Object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var view = sender as DataGridView;
            if (view == null) return;
            _ExtensionsView.DrawSelectionOutline(view, e);
        }
        #endregion

        #region IPopupSupport

        public String Title { get { return _title; } set { _title = value; } }

        public Boolean Resizable { get { return true; } }

        public Boolean IgnoreEscape { get { return false; } }

        #endregion

        #region IPrerequisite

        /// <summary>
        /// Filling must come before coloring, because the coloring reads cell values and the column
        /// count that the fill produces.
        /// </summary>
        public void DoPrerequisites()
        {
            if (NameValuePairs != null)
            {
                dvComparison.SuspendLayout();
                FillDataGridView();
                UpdateColorDataGridView();
                dvComparison.ResumeLayout();
            }
        }

        #endregion

        #region Inner

        /// <summary>
        /// Starts at column 0 with no order. The first click on column 0 therefore lands in the
        /// default branch and sorts ascending.
        /// </summary>
        private sealed class ComparerInner : IComparer
        {
            #region Properties

            public Int32 ColumnIndex { get; set; }

            public SortOrder ColumnOrder { get; set; }

            #endregion

            #region Constructors

            public ComparerInner(Int32 index, SortOrder order)
            {
                ColumnIndex = index;
                ColumnOrder = order;
            }

            #endregion

            #region Methods

            public void SelectNextOrdering(Int32 index)
            {
                if (ColumnIndex == index)
                {
                    switch (ColumnOrder)
                    {
                        case SortOrder.Ascending:
                            ColumnOrder = SortOrder.Descending;
                            break;

                        default:
                            ColumnOrder = SortOrder.Ascending;
                            break;
                    }
                }
                else
                {
                    ColumnIndex = index;
                    ColumnOrder = SortOrder.Ascending;
                }
            }

            #endregion

            #region IComparer

            /// <summary>
            /// Blank or non-string cells always sort last, whatever the direction, because those
            /// returns are not multiplied by the order. When both values parse as Double they
            /// compare as numbers, so "9" comes before "10". Otherwise they compare as
            /// culture-aware strings.
            /// </summary>
            public Int32 Compare(Object x, Object y)
            {
                var xView = x as DataGridViewRow;
                var yView = y as DataGridViewRow;

                if (xView == null || yView == null) return 0;

                // Any order other than Descending, including None, sorts ascending.
                var order = ColumnOrder == SortOrder.Descending ? -1 : 1;

                var value1 = xView.Cells[ColumnIndex].Value as String ?? String.Empty;
                var value2 = yView.Cells[ColumnIndex].Value as String ?? String.Empty;

                if (String.IsNullOrWhiteSpace(value1)) return String.IsNullOrWhiteSpace(value2) ? 0 : 1;
                if (String.IsNullOrWhiteSpace(value2)) return -1;

                Double a, b;
                if (Double.TryParse(value1, out a) && Double.TryParse(value2, out b))
                {
                    return order * a.CompareTo(b);
                }

                return order * value1.CompareTo(value2);
            }

            #endregion
        }

        #endregion

        #region Designer

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the padded panel holding the read-only, full-row-select grid and wires up the
        /// click and paint handlers. The header style set here is in place before FillDataGridView
        /// adds any columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.dvComparison = new System.Windows.Forms.DataGridView();

            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dvComparison);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(960, 540);
            this.panel2.TabIndex = 4;
            // 
            // dvComparison
            // 
            this.dvComparison.AllowUserToAddRows = false;
            this.dvComparison.AllowUserToDeleteRows = false;
            this.dvComparison.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvComparison.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvComparison.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvComparison.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvComparison.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dvComparison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvComparison.EnableHeadersVisualStyles = false;
            this.dvComparison.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvComparison.Location = new System.Drawing.Point(10, 10);
            this.dvComparison.Name = "dvComparison";
            this.dvComparison.ReadOnly = true;
            this.dvComparison.RowHeadersVisible = false;
            this.dvComparison.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvComparison.RowTemplate.Height = 25;
            this.dvComparison.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvComparison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvComparison.Size = new System.Drawing.Size(940, 520);
            this.dvComparison.TabIndex = 1;
            this.dvComparison.TabStop = false;
            this.dvComparison.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvComparison_CellMouseClick);
            this.dvComparison.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dvComparison_RowPostPaint);
            // 
            // PanelComparison
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PanelComparison";
            this.Size = new System.Drawing.Size(960, 540);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
