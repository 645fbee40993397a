/*
 * Builds a read-only grid comparing backup data across addresses, run as a popup that fills itself
 * in DoPrerequisites. The CheckBackupData delegate turns Data into a flat list of changes. Each
 * distinct address becomes a column after two fixed Title and Name columns. Each distinct name and
 * tab-index pair becomes a row. In a row, values that differ from the most common one are shown in
 * red. Computing happens off the UI thread, and grid updates are marshalled back to it, with a
 * waiting label and an elapsed timer shown until the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.View.Borderless;
using LanvoNix.View.A3300E.DataBackup;

namespace LanvoNix.View.A3300E
{
    public partial class PanelBackupRestoreComparison : UserControl, IPopupSupport
    {
        #region Variables
        /// <summary>
        /// Starting width of every new column and the floor for the final auto-sized width.
        /// </summary>
        static readonly int MINIMUM_WIDTH = 100;
        /// <summary>
        /// Step that final column widths are rounded up to.
        /// </summary>
        static readonly int LEVEL_DIV = 5;

        /// <summary>
        /// Leading columns that come before the address columns; CreateRows offsets cell indexes by
        /// this count.
        /// </summary>
        static string[] _headersFrozen = { "Title", "Name"};
        #endregion

        /// <summary>
        /// Must be set together with Data, or DoPrerequisites does nothing.
        /// </summary>
        public Func<List<DataA3300EBackup>, List<XChangesForA3300E>> CheckBackupData;
        public List<DataA3300EBackup> Data { get; set; }
        private Presentation.UserLabelTimer _lableTimer = new Presentation.UserLabelTimer();

        public PanelBackupRestoreComparison()
        {
            InitializeComponent();
            dvComparison.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
        }

        List<DataGridViewColumn> CreateColumns(List<String> addressList)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (String _h in _headersFrozen)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Name = string.Format("col_{0}", _h);
                column.Width = MINIMUM_WIDTH;
                column.HeaderText = _h;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                columns.Add(column);
            }
            foreach (String _a in addressList)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Name = string.Format("col_{0}", _a);
                column.Width = MINIMUM_WIDTH;
                column.HeaderText = _a;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                columns.Add(column);
            }
            return columns;
        }

        /// <summary>
        /// Expects the grid to already hold the columns from CreateColumns, because CreateCells
        /// copies the grid's current column layout.
        /// </summary>
        List<DataGridViewRow> CreateRows(List<String> addressList, List<XChangesForA3300E> changes)
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            // A null TabIndex becomes Int32.MaxValue, so those rows sort last. Values holds one
            // slot per address, in addressList order, holding the Prev of the first matching
            // change or null.
            var changeList = changes.GroupBy(f => new { Name = f.Name, Index = (Int32)(f != null && f.TabIndex != null ? f.TabIndex : Int32.MaxValue) }, (f, g) => new
            {
                Index = f.Index,
                Name = f.Name,
                Values = addressList.Select(h => g.Where(i => i.Address == h).FirstOrDefault()).Select((h, i) => new
                {
                    Index = i,
                    Value = (h != null ? h.Prev : null)
                }).ToList()
            }).OrderBy(f => f.Index).ToList();

            var _style = (new DataGridViewCellStyle() { ForeColor = System.Drawing.Color.Red, SelectionForeColor = System.Drawing.Color.Red });
            for (int i = 0; i < changeList.Count; i++)
            {
                var _change = changeList[i];
                // Splits only at the first newline: "A\nB\nC" gives Title "A" and Name "B\nC".
                var _args = _change.Name.Split(new string[] { Environment.NewLine }, 2, StringSplitOptions.RemoveEmptyEntries);
                object[] args = new object[] { _args.ElementAtOrDefault(0), _args.ElementAtOrDefault(1) }.Concat(_change.Values.Select(g => g.Value)).ToArray();
                // Groups the non-null values, keeps the largest group as the baseline and marks
                // all others. For values A, A, B the B sits at value index 2, which is cell 4. On
                // a tie, the value that appears first in address order is the baseline.
                List<Int32> valueChangeds = _change.Values.Where(h => h.Value != null).GroupBy(xx => xx.Value, (xx, yy) => new { Value = xx, List = yy }).OrderByDescending(h => h.List.Count()).Skip(1).SelectMany(h => h.List).Select(h => h.Index + _headersFrozen.Count()).ToList();

                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dvComparison);
                row.SetValues(args);
                row.Height = 20;
                row.Resizable = DataGridViewTriState.False;
                for (int j = 0; j < valueChangeds.Count; j++)
                    row.Cells[valueChangeds[j]].Style.ApplyStyle(_style);
                rows.Add(row);
            }
            return rows;
        }

        #region IPopupSupport
        public string Title { get { return "Backup Restore Comparison"; } }
        public Boolean Resizable { get { return false; } }
        public Boolean IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
            // Without the delegate or data, the grid stays empty and the waiting panel stays
            // visible.
            if (Data == null || CheckBackupData == null)
                return;
            List<XChangesForA3300E> changes = null;
            List<String> addressList = null;
            DataGridViewColumn[] columns = null;
            DataGridViewRow[] rows = null;
            _lableTimer.Restart(usElapsed);
            // Captured here on the calling UI thread so the continuations can touch controls.
            var taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            var task = new Task(() =>
            {
                changes = CheckBackupData(this.Data);
                addressList = changes.Select(f => f.Address).Distinct().OrderBy(f => f).ToList();
                columns = CreateColumns(addressList).ToArray();
            });
            // Columns are added on the UI thread before rows are built, since CreateCells reads
            // them.
            var task2 = task.ContinueWith(t =>
            {
                if (columns != null) dvComparison.Columns.AddRange(columns);
            }, taskScheduler);
            var task3 = task2.ContinueWith(t => rows = CreateRows(addressList, changes).ToArray(), TaskScheduler.Default).ContinueWith(t =>
            {
                if (rows != null) dvComparison.Rows.AddRange(rows);
                foreach (DataGridViewColumn column in dvComparison.Columns)
                {
                    // Adds 5, then rounds up to a multiple of 5, with 100 as the lowest width. A
                    // preferred width of 123 becomes 128, then 130. A preferred width of 87
                    // becomes 92, then 95, then 100.
                    Int32 width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) + LEVEL_DIV;
                    width = (width / LEVEL_DIV + ((width % LEVEL_DIV) > 0 ? 1 : 0)) * LEVEL_DIV;
                    column.Width = (width > MINIMUM_WIDTH ? width : MINIMUM_WIDTH);
                }
                // Hides the waiting overlay and stops the timer only after rows and widths are in
                // place.
                panel1.Visible = false;
                ulLoding.Visible = false;
                _lableTimer.Stop();
            }, taskScheduler);
            task.Start();
        }
        #endregion
    }
}
