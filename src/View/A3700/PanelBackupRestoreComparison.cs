/*
 * Builds a read-only grid that compares backups across device addresses, one column per address,
 * with values that differ from the rest of their row shown in red. DoPrerequisites runs the
 * supplied CheckBackupData function, then chains tasks that switch between a worker thread and the
 * UI thread: building columns and rows happens off the UI thread, while adding them to
 * dvComparison, sizing columns and hiding the loading panel happen on the UI thread. Data and
 * CheckBackupData must both be set before DoPrerequisites is called, or nothing is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using System.Threading.Tasks;

namespace LanvoNix.View.A3700
{
    public partial class PanelBackupRestoreComparison : UserControl,
        Borderless.IPopupSupport
    {
        /// <summary>
        /// Floor width for every column; the frozen columns keep it, and address columns are
        /// widened from it after rows are added.
        /// </summary>
        private static readonly int MINIMUM_WIDTH = 100;
        /// <summary>
        /// Step that preferred column widths are rounded up to.
        /// </summary>
        private static readonly int LEVEL_DIV = 5;
        private UserLabelTimer _lableTimer = new UserLabelTimer();

        public List<DataBackup.DataBackup> Data { get; set; }
        /// <summary>
        /// Turns Data into the change records whose Address values become columns and whose Prev
        /// values fill the cells.
        /// </summary>
        public Func<List<DataBackup.DataBackup>, List<XChangesForA3700>> CheckBackupData;

        public string Title { get => _title; set => _title = value; }
        public bool Resizable => true;
        public bool IgnoreEscape => false;

        private string _title = "Device Comparison";

        private static ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Leading columns ahead of the address columns; their count is also the offset from a
        /// value's index to its cell index in CreateRows.
        /// </summary>
        private static string[] _headersFrozen = new string[] { "Title", "Subunit ID", "Name", "Sub-name"};
        public PanelBackupRestoreComparison()
        {
            InitializeComponent();
            dvComparison.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
        }

        public void DoPrerequisites()
        {
            if (Data != null && CheckBackupData != null)
            {
                List<string> addressList = null;
                List<XChangesForA3700> changes = null;
                DataGridViewColumn[] columns = null;
                DataGridViewRow[] rows = null;

                //costy process, show loading ui
                _lableTimer.Restart(usElapsed);

                //sync cross thread with TaskScheduler
                var sync = TaskScheduler.FromCurrentSynchronizationContext();
                // Not started until every continuation is attached. The locals captured above
                // carry results between the steps.
                var ta = new Task(() =>
                {
                    changes = CheckBackupData(Data);
                    addressList = changes
                    .Select(f => f.Address)
                    .Distinct()
                    .OrderBy(f => f, _comparer)
                    .ToList();
                    columns = CreateColumns(addressList).ToArray();
                });
                

                // Columns must be in the grid before CreateRows runs, because each row creates its
                // cells from the grid's columns.
                var t0 = ta.ContinueWith(t => 
                {
                    if (columns != null) dvComparison.Columns.AddRange(columns);
                }, sync);

                //BACKGROUND THREAD
                var t1 = t0.ContinueWith<DataGridViewRow[]>(t =>
                {
                    rows = CreateRows(addressList, changes).ToArray();
                    return rows;
                }, TaskScheduler.Default);

                //back to current sync to handle the return
                var t2 = t1.ContinueWith(t =>
                {
                    if (rows != null) dvComparison.Rows.AddRange(rows);

                    //find preferwidth column size for each columns
                    foreach (var kv in dvComparison.Columns)
                    {
                        var col = kv as DataGridViewColumn;
                        var preferWidth = col.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) + LEVEL_DIV;
                        // Rounds up to a multiple of LEVEL_DIV: a preferred width of 87 becomes
                        // 92, then 95, and is raised to 100; 123 becomes 128, then 130.
                        preferWidth = (preferWidth / LEVEL_DIV + (preferWidth % LEVEL_DIV > 0 ? 1 : 0)) * LEVEL_DIV;
                        col.Width = preferWidth > MINIMUM_WIDTH ? preferWidth : MINIMUM_WIDTH;
                    }

                    //close loading ui
                    panel1.Visible = false;
                    ulLoding.Visible = false;
                    _lableTimer.Stop();

                }, sync);

                ta.Start();
            }
        }
        private List<DataGridViewColumn> CreateColumns(List<string> addressList)
        {
            var _columns = new List<DataGridViewColumn>();
            #region headers
            foreach (var text in _headersFrozen)
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                col.ReadOnly = true;
                col.Resizable = DataGridViewTriState.False;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Name = $"col_{text}";
                col.Width = MINIMUM_WIDTH;
                col.HeaderText = text;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _columns.Add(col);
            }
            #endregion

            #region addresses
            // Same order as addressList, so each row's values, which CreateRows also builds in
            // addressList order, line up with these columns.
            foreach (var addr in addressList)
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                col.ReadOnly = true;
                col.Resizable = DataGridViewTriState.False;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Name = $"col_{addr}";
                col.Width = MINIMUM_WIDTH;
                col.HeaderText = addr;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _columns.Add(col);
            }
            #endregion
            return _columns;
        }
        
        private List<DataGridViewRow> CreateRows(List<string> addressList, List<XChangesForA3700> changes)
        {
            var gridRows = new List<DataGridViewRow>();
            // Groups changes into one row per Title, SubunitID, Name and TabIndex, where a missing
            // TabIndex counts as int.MaxValue and sorts last. Each row holds one value per
            // address: the Prev of the first change at that address, or null when it has none.
            // Rows with no SubunitID come first, then ascending SubunitID, then Index.
            var various = changes
                .GroupBy(f => new { f.Title, f.SubunitID, f.Name, Index = f.TabIndex ?? int.MaxValue })
                .Select(f => new
                {
                    f.Key.Title,
                    f.Key.SubunitID,
                    f.Key.Name,
                    f.Key.Index,
                    Values = addressList.Select(h => f.FirstOrDefault(i => i.Address == h))
                                        .Select((h, i) => new { Value = h == null ? null : h.Prev, Index = i })
                                        .ToList()
                }).OrderBy(f => (f.SubunitID == null ? 0 : 1)).ThenBy(f => f.SubunitID ?? ushort.MaxValue).ThenBy(f => f.Index).ToList();

            var cellStyle = new DataGridViewCellStyle
            {
                ForeColor = System.Drawing.Color.Red,
                SelectionForeColor = System.Drawing.Color.Red
            };
            for (int i = 0; i < various.Count; i++)
            {
                var va = various[i];
                // Splits at the first line break only: the first part goes to Name and the
                // remainder to Sub-name, and with no break Sub-name is null.
                var spl = va.Name.Split(
                    new string[] { Environment.NewLine },
                    2, StringSplitOptions.RemoveEmptyEntries);
                #region values

                var values = new object[] { va.Title, va.SubunitID, spl.ElementAtOrDefault(0), spl.ElementAtOrDefault(1)}
                    .Concat(va.Values.Select(g => g.Value))
                    .ToArray();
                #endregion

                #region mark
                // Groups non-null values, keeps the most frequent one as the norm, and collects
                // cell indexes of all other values. With values "1","1","2" at addresses 0 to 2,
                // "2" is marked at cell 2 + 4 = 6. On a tie, the value that appears first in
                // address order is treated as the norm, since the sort is stable.
                var different = va.Values
                    .Where(h => h.Value != null)
                    .GroupBy(xx => xx.Value, (xx, yy) => new { xx, yy })
                    .OrderByDescending(h => h.yy.Count())
                    .Skip(1)
                    .SelectMany(h => h.yy)
                    .Select(h => h.Index + _headersFrozen.Count())
                    .ToList();
                #endregion

                #region crete cells
                var gridrow = new DataGridViewRow();
                gridrow.CreateCells(dvComparison);
                gridrow.SetValues(values);
                // Overrides the template height of 25 for these rows.
                gridrow.Height = 20;
                gridrow.Resizable = DataGridViewTriState.False;

                for (int h = 0; h < different.Count; h++)
                    gridrow.Cells[different[h]].Style.ApplyStyle(cellStyle);
                #endregion
                gridRows.Add(gridrow);
            }
            return gridRows ;
        }
    }
}
