/*
 * Shows event records fetched from one device address and port in a read-only grid, newest first,
 * refreshed by a 2-second timer or the Refresh button, with event type and source filter menus and
 * an Excel export. AssignMany sets the address and clears all state. RefreshMany passes GetLambda
 * to WatchableExA2700.RefreshManually as the per-client fetch, and its result callback hands the
 * data to FillWrapper and then FilterSpread. _lastEvents caches every fetched event so GetLambda
 * only asks for indexes after the newest one; changing the address or port clears it. The filter
 * menus are built in OnLoad, so FillWrapper and FilterSpread need OnLoad to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Excel.A2700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.A2700.Common.Measure;
using LanvoNix.View.A2700.Popups;

// ReSharper disable VirtualMemberCallInConstructor
// ReSharper disable LocalizableElement
namespace LanvoNix.View.A2700.Hull.Common.Measure
{
    [ToolboxItem(false)]
    public partial class LEventView : UserControl, IPollable
    {
        /// <summary>
        /// Orders result wrappers by IP address in FillWrapper; static, and replaced by each new
        /// instance's constructor.
        /// </summary>
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Locked while RefreshMany swaps _cts and starts a refresh, and while UbClose_Click
        /// removes and disposes the control, so the two cannot interleave.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Token for the current refresh; RefreshMany cancels it before making a new one, and
        /// OnControlRemoved cancels it to stop pending work.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Holds at most the one address given to AssignMany; this is the address list each refresh
        /// polls.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Cached events, newest first, as built by GetLambda; its first element's FetchedIndex
        /// decides where the next fetch starts.
        /// </summary>
        private List<LEventData> _lastEvents = new List<LEventData>();

        /// <summary>
        /// Port number sent with each event request; set from the port combo box, 0 when its value
        /// is not a ushort.
        /// </summary>
        private ushort _selectedPortID;

        private ContextMenu<FilterCommonV2> _menuEventType;
        private ContextMenu<FilterCommonV2> _menuEventSrc;

        /// <summary>
        /// When true, FillWrapper clears the grid and GetLambda starts a new cache; each clears or
        /// leaves it as described there.
        /// </summary>
        private bool _needToRefresh = false;
        /// <summary>
        /// Running counter shown in the status line, shared by refreshes and exports.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Whether the user may close this view; the setter also shows or hides the close button to
        /// match.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // ReSharper disable once VirtualMemberCallInConstructor
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Builds the port list, grid styling and the initial polling state.
        /// </summary>
        public LEventView()
        {
            InitializeComponent();

            // The two selectable ports; CboSubunits_SelectedIndexChanged reads the Value of the
            // selected entry into _selectedPortID.
            var pairs = new[]
            {
                new { Display = "IO1 Port", Value = (ushort)1 },
                new { Display = "IO2 Port", Value = (ushort)2 }
            };

            cboPortID.InitializeNormal(null, null, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            cboPortID.DisplayMember = "Display";
            cboPortID.ValueMember = "Value";
            cboPortID.DataSource = pairs;

            _comparer = new ComparerIPAddress();

            dvManaged.InitializeSpreadPopup();
            var spreadFont = new Font(dvManaged.Font.FontFamily, 8.0f);
            // Detail text is set one point smaller than the grid font because it can hold several
            // lines per row.
            colDetail.DefaultCellStyle.Font = spreadFont;
            colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Auto polling and the manual Refresh panel are mutually exclusive: the timer runs
            // only when the box is checked, and the panel is enabled only when it is not.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            _MyMethods.SetResizerWE(usRight, this, 100);


        }

        /// <summary>
        /// Creates both filter menus; this must happen before any refresh reaches FillWrapper or
        /// FilterSpread, which read their selections.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Type choices are every LEventType display string plus the INVALID_TYPE entry, which
            // FilterSpread uses to match types outside the enum.
            var listTypes = Enum.GetValues(typeof(LEventType))
                .OfType<LEventType>()
                .Select(f => f.ToDisplayString())
                .Concat(new[] { _ConstantsMeas.INVALID_TYPE })
                .ToList();
            // Source choices leave out enum values of zero or below.
            var listSources = Enum.GetValues(typeof(LEventSource))
                .OfType<LEventSource>()
                .Where(f => f > 0)
                .Select(f => f.ToDisplayString())
                .ToList();

            // ReSharper disable once UseObjectOrCollectionInitializer
            _menuEventType = new ContextMenu<FilterCommonV2>();
            _menuEventType.InnerControl.Width = 220;
            _menuEventType.InnerControl.InitializeControls(1, listTypes);
            // Closing a menu unchecks its button and reapplies the filters to every row, so new
            // selections take effect at once.
            _menuEventType.Closing += (ss, ee) =>
            {
                ubFilterType.Checked = false;
                FilterSpread();
            };
            _menuEventType.Opening += (ss, ee) => { ubFilterType.Checked = true; };

            _menuEventSrc = new ContextMenu<FilterCommonV2>();
            _menuEventSrc.InnerControl.Width = 120;
            _menuEventSrc.InnerControl.InitializeControls(1, listSources);
            _menuEventSrc.Closing += (ss, ee) =>
            {
                ubFilterSource.Checked = false;
                FilterSpread();
            };
            _menuEventSrc.Opening += (ss, ee) => { ubFilterSource.Checked = true; };


            base.OnLoad(e);
        }

        /// <summary>
        /// Stops the timer and cancels the current refresh token so no further polling is started
        /// or continued.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            timUpdate.Enabled = false;
            if (_cts != null && !_cts.IsCancellationRequested) _cts.Cancel();
            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Returns true and resets the view only when the address differs from the stored one;
        /// repeating the same address keeps the cache and grid as they are.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var next = new string[] { singleAddress };
            // Compares a one-element array against the stored list, so a change from no address to
            // any address counts as changed.
            var changed = !next.SequenceEqual(_lastIPAddress);
            if (!changed) return false;

            // Clearing both the cache and the grid makes the next GetLambda fetch start again from
            // index 0 for the new address.
            if (_lastEvents == null)
                _lastEvents = new List<LEventData>();
            else
                _lastEvents.Clear();
            dvManaged.Rows.Clear();

            _lastIPAddress = next.ToList();
            var one = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            usCurrIPAddr.Text = one;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            //do nothing and intentionally
        }

        /// <summary>
        /// Cancels any previous refresh, then starts a new one for the stored address with a fresh
        /// token.
        /// </summary>
        public void RefreshMany()
        {
            if (_cts != null) _cts.Cancel();
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before the fetch starts.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableExA2700.RefreshManually(_lastIPAddress, GetLambda, _cts.Token, (data, ts) =>
                {
                    // Status line text: the refresh counter, the current time as HH:mm:ss, and the
                    // elapsed time in whole milliseconds.
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(() =>
                    {
                        Application.DoEvents();
                        // An empty result clears the cache and grid; otherwise new rows are added
                        // and then every row's visibility is recalculated.
                        if (data.Count <= 0)
                        {
                            if (_lastEvents == null)
                                _lastEvents = new List<LEventData>();
                            else
                                _lastEvents.Clear();
                            dvManaged.Rows.Clear();
                        }
                        else
                        {
                            FillWrapper(data);
                            FilterSpread();
                        }
                    }, true);

                    // Re-enables Refresh and hides the spinner after the data has been handled,
                    // whatever the result.
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Adds only events not already in the grid, placing each address's new rows at the top and
        /// scrolling to the topmost visible row.
        /// </summary>
        private void FillWrapper(List<Wrapper<List<LEventData>>> data)
        {
            var filterEventType = _menuEventType.InnerControl.SelectedItems;
            var filterEventSource = _menuEventSrc.InnerControl.SelectedItems;

            if (_needToRefresh)
            {
                _needToRefresh = false;
                dvManaged.Rows.Clear();
            }

            // Events already shown, read back from the row tags; Except below removes these using
            // LEventData's own equality, so repeated fetches add no duplicates.
            var lastItemList =
                dvManaged.Rows.OfType<DataGridViewRow>()
                    .Select(f => f.Tag)
                    .OfType<LEventData>()
                    .ToList();

            foreach (var pair in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddress = pair.IPAddress;
                if (pair.Data == null) continue;

                var sharedData = SharedA2700.GetData(ipAddress);

                var spreadRows =
                    pair.Data
                        .Except(lastItemList)
                        .Select(item =>
                        {
                            var row = new DataGridViewRow();
                            row.CreateCells(dvManaged);

                            var details = string.Empty;
                            var date = string.Empty;
                            var code = string.Empty;
                            // ReSharper disable once EmptyGeneralCatchClause
                            try
                            {
                                details = item.GetDetails().Aggregate((f, g) => f + Environment.NewLine + g);
                                date = item.EventTime.ToString(_ConstantsMeas.FORMAT_DATE_TIME);
                                code = item.EventType.ToDisplayString();
                            }
                            catch (Exception)
                            {
                            }

                            // Values follow the column order: IP address, index, type, date,
                            // source, details.
                            row.SetValues(new object[]
                            {
                                ipAddress, item.FetchedIndex, code, date, item.EventSource.ToDisplayString(), details
                            });
                            row.Tag = item;
                            row.Resizable = DataGridViewTriState.False;
                            // The raw EventTime is kept on the date cell next to its formatted
                            // text.
                            row.Cells[colDate.Index].Tag = item.EventTime;

                            var eSrc = item.EventSource.ToDisplayString();
                            var selSrc = (filterEventSource != null && filterEventSource.Any())
                                ? filterEventSource.Contains(eSrc)
                                : true;

                            // An empty filter shows everything; this first pass matches type
                            // display strings only, and FilterSpread, called right after in
                            // RefreshMany, also applies the INVALID_TYPE rule.
                            var selType =
                                (filterEventType != null && filterEventType.Any())
                                    ? filterEventType.Contains(item.EventType.ToDisplayString())
                                    : true;

                            row.Visible = (selType) && (selSrc);

                            return row;
                        })
                        .ToArray();
                if (spreadRows.Length == 0) continue;

                // Inserting at 0 keeps the newest events at the top.
                dvManaged.Rows.InsertRange(0, spreadRows);

                var last = dvManaged.Rows
                    .OfType<DataGridViewRow>()
                    .FirstOrDefault(f => f.Visible);
                if (last == null) return;
                dvManaged.FirstDisplayedCell = last.Cells[0];
            }
        }

        /// <summary>
        /// Recalculates visibility for every row from the two filter menus and colours each filter
        /// button blue while its filter is active.
        /// </summary>
        private void FilterSpread()
        {
            var g1 = dvManaged;
            var filterEventType = _menuEventType.InnerControl.SelectedItems;
            var filterEventSource = _menuEventSrc.InnerControl.SelectedItems;

            var listValidType =
                Enum.GetValues(typeof (LEventType))
                    .OfType<LEventType>()
                    .ToList();

            g1.Rows.OfType<DataGridViewRow>()
                .ToList()
                .ForEach(row =>
                {
                    var item = row.Tag as LEventData;
                    // Rows without an LEventData tag are always hidden.
                    if (item == null)
                    {
                        row.Visible = false;
                        return;
                    }

                    var eSrc = item.EventSource.ToDisplayString();
                    var selSrc = (filterEventSource != null && filterEventSource.Any())
                        ? filterEventSource.Contains(eSrc)
                        : true;

                    // A type passes when no type filter is set or its display string is selected;
                    // otherwise only when INVALID_TYPE is selected and the value is not a defined
                    // LEventType, for example a raw number read from the device that maps to no
                    // member.
                    var selType =
                        (filterEventType != null && filterEventType.Any() &&
                         !filterEventType.Contains(item.EventType.ToDisplayString()))
                            ? (filterEventType.Contains(_ConstantsMeas.INVALID_TYPE) &&
                               !listValidType.Contains(item.EventType))
                            : true;

                    row.Visible = (selType) && (selSrc);
                });

            ubFilterType.ForeColor = (_menuEventType.InnerControl.IsFiltered)
                ? Color.FromArgb(0x02, 0x65, 0xB4)
                : SystemColors.WindowText;
            ubFilterSource.ForeColor = (_menuEventSrc.InnerControl.IsFiltered)
                ? Color.FromArgb(0x02, 0x65, 0xB4)
                : SystemColors.WindowText;
        }

        /// <summary>
        /// Per-client fetch used by RefreshManually: it requests events after the newest cached
        /// one, prepends them, and returns the whole cache, which FillWrapper then reduces to
        /// unseen events.
        /// </summary>
        public List<LEventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // The client must be an A2700Hull; any other ModbusTcpClient makes this cast throw.
            var c = (A2700Hull)d;

            if (_lastEvents == null)
                _lastEvents = new List<LEventData>();
            if (_needToRefresh)
                _lastEvents = new List<LEventData>();

            // Start index is 0 for an empty cache; if the newest cached event has FetchedIndex 41,
            // the next request starts at 42.
            uint lastIndex = 0;
            if (_lastEvents.Count > 0)
                lastIndex = _lastEvents.Select(f => f.FetchedIndex).FirstOrDefault() + 1;

            // The list is requested for _selectedPortID, so changing ports needs the cache cleared
            // first, as CboSubunits_SelectedIndexChanged does.
            var newData = c.GetLEventList(lastIndex, 0, _selectedPortID, token);
            if (newData != null && newData.Count > 0)
                _lastEvents.InsertRange(0, newData);

            return _lastEvents;
        }

        /// <summary>
        /// Writes every row that holds an event, hidden rows included, so filters do not limit the
        /// export.
        /// </summary>
        private void SaveExcel(string fileName)
        {
            var ipAddress = _lastIPAddress.FirstOrDefault();
            var rows = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag)
                .OfType<LEventData>().ToList();
            var rpt = new ReporterLMeasEvent();
            rpt.Make(fileName, rows, ipAddress);
        }

        #region EventHandlers
        /// <summary>
        /// Closes only when hosted directly in a Panel; the control is removed and disposed under
        /// the same lock RefreshMany takes.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbFilterType_Click(object sender, EventArgs e)
        {
            var gg = ubFilterType;
            // Right-aligns the menu under its button: with the 90-pixel type button and a
            // 220-pixel menu, x is 90 - 220 = -130, so the menu starts 130 pixels left of the
            // button.
            _menuEventType.Show(gg, gg.Width - _menuEventType.InnerControl.Width, gg.Height + 1);
        }

        private void UbFilterSource_Click(object sender, EventArgs e)
        {
            var gg = ubFilterSource;
            _menuEventSrc.Show(gg, gg.Width - _menuEventSrc.InnerControl.Width, gg.Height + 1);
        }

        /// <summary>
        /// Exports the grid to Excel, disabling the port choice and Export and pausing polling
        /// until the export finishes or the dialog is cancelled.
        /// </summary>
        private void UbExport_Click(object sender, EventArgs e)
        {
            cboPortID.Enabled = false;
            ubExport.Enabled = false;
            userLoading.Visible = true;
            Cursor = Cursors.AppStarting;

            // Remembers whether polling was running so the cleanup only restarts the timer if it
            // was.
            var timerEnabled = timUpdate.Enabled;
            if (timerEnabled)
                timUpdate.Stop();

            // Opens in the folder of the previous export if that file still exists, otherwise the
            // application folder.
            if (File.Exists(sfdExcel.FileName))
                sfdExcel.InitialDirectory = Path.GetDirectoryName(sfdExcel.FileName);
            else
                sfdExcel.InitialDirectory = Application.StartupPath;
            sfdExcel.FileName = string.Format("A2750LM.Event.Port{0:D1}.{1}", _selectedPortID,
                DateTime.Now.MakeString());

            var result = sfdExcel.ShowDialog();
            if (result != DialogResult.OK)
            {
                Action cleanup = () =>
                {
                    cboPortID.Enabled = true;
                    ubExport.Enabled = true;
                    ubExport.Focus();
                    userLoading.Visible = false;
                    Cursor = Cursors.Default;
                    if (timerEnabled)
                        timUpdate.Start();
                };
                cleanup();
                return;
            }
            else
            {
                // Created unstarted so the UI continuation can be attached before Start runs
                // SaveExcel off the UI thread.
                var task = new Task<TimeSpan>(() =>
                {
                    var sw = Stopwatch.StartNew();
                    SaveExcel(sfdExcel.FileName);
                    sw.Stop();
                    return sw.Elapsed;
                });
                var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
                // Runs on the UI context; on success it shows the status and a completion message
                // with an open-folder action, and on failure it skips both but still restores the
                // controls and timer.
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                        usBottom.Text = string.Format("Export | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
                            DateTime.Now, t.Result.TotalMilliseconds);
                    Action off = () => MessageBox2.ShowCustom(_ConstantsMeas.MESSAGE_EXCEL_DONE,
                        _ConstantsMeas.CAPTION_EXCEL_DONE,
                        _ConstantsMeas.TEXT_OPEN_DIRECTORY, () =>
                        {
                            if (!File.Exists(sfdExcel.FileName)) return;
                            // Explorer's /select option opens the folder with the exported file
                            // highlighted.
                            var argument = @"/select, " + sfdExcel.FileName;
                            using (var window = Process.Start("explorer.exe", argument))
                            {
                            }
                        });
                    if (!t.IsFaulted)
                        off();
                    Action cleanup = () =>
                    {
                        cboPortID.Enabled = true;
                        ubExport.Enabled = true;
                        ubExport.Focus();
                        userLoading.Visible = false;
                        Cursor = Cursors.Default;
                        if (timerEnabled)
                            timUpdate.Start();
                    };
                    cleanup();
                }, scheduler);
                task.Start();
            }
        }

        private void DvManaged_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var spread = sender as DataGridView;
            if (spread == null) return;
            spread.DrawSelectionOutline(e);
        }

        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives the detail column whatever width remains: a 708-pixel grid minus the other columns
        /// (95+50+95+80+70 = 390) minus a 17-pixel scroll bar leaves 301.
        /// </summary>
        private void DvManaged_SizeChanged(object sender, EventArgs e)
        {
            var r = dvManaged.Columns.OfType<DataGridViewColumn>()
                .Where(f => f != colDetail)
                .Sum(f => f.Width);
            colDetail.Width = dvManaged.Width - r - SystemInformation.VerticalScrollBarWidth;
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Switching ports clears the cache and grid, then refreshes at once so the new port's
        /// events load from index 0.
        /// </summary>
        private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedPortID = (cboPortID.SelectedValue as ushort?).HasValue
                ? (cboPortID.SelectedValue as ushort?).Value
                : default(ushort);

            if (_lastEvents == null)
                _lastEvents = new List<LEventData>();
            else
                _lastEvents.Clear();
            dvManaged.Rows.Clear();
            RefreshMany();
        }

        /// <summary>
        /// Fires every 2000 ms while auto polling is checked; it turns itself off once the control
        /// is disposed.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                timUpdate.Enabled = false;
                return;
            }
            RefreshMany();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Releases the refresh token source along with the designer components.
            if (disposing && _cts != null)
            {
                _cts.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
