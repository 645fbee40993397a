/*
 * Shows peak measurement data for the one device address chosen through AssignMany, as a scrolling
 * panel of per-module subviews (flpSubunits) and a side panel of checkbox links (flpController).
 * RefreshMany hands GetLambda to the handler for Alias as the per-client fetch, and
 * RefreshMany_OnComplete as the callback. The callback updates the bound header fields, shows or
 * hides the AC/DC buttons, and reconciles both panels with the fetched modules. _lastIndex carries
 * the fetched index from one pass to the next, and _isRunning blocks overlapping refreshes.
 * Refreshes come from the 500 ms timer while auto-polling is on, and from Refresh or checkbox
 * actions when it is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasViewPeak : UserControl, IPollableAlias, IPollable, ITransformAuthority
    {
        /// <summary>
        /// In Display aggregation, GetLambda requests with a null index instead of _lastIndex once
        /// this much time has passed since the previous such request.
        /// </summary>
        private static readonly TimeSpan _loopTime = TimeSpan.FromSeconds(5d);
        /// <summary>
        /// Formats the start and end times shown in utbStime and utbEtime; each refresh replaces
        /// its Converter with the one from the shared device data.
        /// </summary>
        private readonly ProviderDateTimeUtcForA2500 _providerUtc = new ProviderDateTimeUtcForA2500("yyyy-MM-dd HH:mm:ss.fff");

        /// <summary>
        /// A separate provider for the time tooltip, given the same converter on each refresh.
        /// </summary>
        private readonly ProviderDateTimeUtcForA2500 _providerToolTip =
            new ProviderDateTimeUtcForA2500("yyyy-MM-dd HH:mm:ss.fff");

        /// <summary>
        /// Runs only while Display aggregation is being polled; GetLambda resets it under every
        /// other aggregation, so switching back to Display starts a fresh 5 s cycle.
        /// </summary>
        private readonly Stopwatch _swDisplay = new Stopwatch();
        /// <summary>
        /// Refresh counter shown in the status bar; it is incremented only when the completion
        /// callback does not set compensated.
        /// </summary>
        private int _count;
        /// <summary>
        /// Incremented on each blink tick in Display mode; its parity sets the blink state of
        /// disconnected modules.
        /// </summary>
        private int _blink;
        /// <summary>
        /// The single polled address; AssignMany treats a repeat of the same value as no change.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Aggregation that GetLambda requests, kept in step with cboAggr.
        /// </summary>
        private AggregationType _lastAggr = AggregationType.Aggregation1;
        /// <summary>
        /// _isRunning is set before a fetch and cleared in the completion callback's finally block;
        /// RefreshMany returns early while it is true.
        /// </summary>
        private bool _isRunning, _isUserDisposable;
        /// <summary>
        /// Index from the last fetched frame, passed back on the next fetch; AssignMany sets it to
        /// null so a new address starts without one.
        /// </summary>
        private uint? _lastIndex;
        /// <summary>
        /// These starting flags match the designer texts "L-N", "DC" and "Max"; the toggle buttons
        /// flip bits with XOR and broadcast the set to summary subviews.
        /// </summary>
        private InnerSummaryType _summaryType = InnerSummaryType.Phase | InnerSummaryType.DC | InnerSummaryType.Maximum;

        // ReSharper disable once ArrangeObjectCreationWhenTypeNotEvident
        private readonly object _syncObject = new object();

        private UserMenuTitle usTop;
        private UserSideDock usLeft, usRight;
        private UserButtonExit ubClose;
        private Timer timUpdate;
        private FlowLayoutPanel flpSubunits;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserButtonSide usCollapseAll;
        private UserButtonSide usExpandAll;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private ComboBox cboAggr;
        private UserTextBox utbStime, utbEtime, utbIndex, utbAggr;
        private Panel pSubunits;
        private UserGroupLabel usTitleWiring;
        private FlowLayoutPanel flpController;
        private UserButtonSide usAlterMaxMin, usAlterTypeAC, usAlterTypeDC;
        private UserShape usSummaryCurrent;
        private UserLabel ussTime, userShapeSplit1, userShape1;
        private ToolTip ttTime;

        /// <summary>
        /// The designer checks cbAutoRefresh, so polling starts enabled and the manual Refresh
        /// panel starts disabled. The AC/DC buttons stay hidden until a refresh reports an MCU
        /// type.
        /// </summary>
        public MeasViewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            _isRunning = false;
            timBlink.Enabled = true;
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            usAlterTypeDC.Visible = false;
            usAlterTypeAC.Visible = false;
        }

        /// <summary>
        /// Returns false and changes nothing when the address is the same as before. Otherwise it
        /// records the address and, under the lock, disposes every subview and link. It then leaves
        /// only a new master checkbox, so the next refresh rebuilds all modules.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            lock (_syncObject)
            {
                // With no index, the next fetch does not reuse a frame position from the previous
                // device.
                _lastIndex = null;

                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();

                // The master checkbox is recreated because the loops above disposed the previous
                // one along with the links.
                var ugcbSelectAll = CreateCheckBoxMaster(flpController.Width);
                flpController.Controls.Add(ugcbSelectAll);
            }

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// Returns at once while a fetch is still running, so timer ticks that arrive during a slow
        /// fetch are dropped rather than queued.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;

            var ipList = new List<string>() { _ipSelected };

            lock (_syncObject)
            {
                // Marks the view busy and disables Refresh before the fetch is handed off; both
                // are restored in the completion callback's finally block.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                }).RunSynchronously();

                // GetLambda builds the result for one client, and RefreshMany_OnComplete receives
                // the elapsed time with the list of results.
                WatchableHandler.From(Alias).Refresh(ipList, GetLambda, RefreshMany_OnComplete);
            }
        }

        /// <summary>
        /// Applies one fetch result to the view. An empty list clears all modules. A null first
        /// element only sets compensated. Otherwise the first element's modules are matched to
        /// existing subviews, new ones are created, both panels are reordered, and stale entries
        /// are disposed.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWholePeak> list)
        {
            // Set only when the first element is null; it keeps the status bar and counter
            // unchanged for that pass.
            var compensated = false;

            // Pumps pending window messages through AResult.Try before the panels are rebuilt.
            AResult.Try(Application.DoEvents, false);

            try
            {
                // Layout is suspended here and resumed in finally, which also runs after the early
                // returns below.
                flpController.SuspendLayout();

                // With no results, the watch is reset and both panels are emptied except for a new
                // master checkbox; the status bar is still updated in finally.
                if (list.Count <= 0)
                {
                    _watch.ResetChanges();
                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    var ugcbSelectAll = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(ugcbSelectAll);
                    return;
                }

                var src = list.ElementAtOrDefault(0);
                if (src == null)
                {
                    compensated = true;
                    return;
                }

                // Stores the index for the next GetLambda call and pushes Info into _watch, which
                // drives the bound header text boxes.
                _lastIndex = src.Info.FetchedIndex;
                _watch.ApplyChanges(src.Info);

                // A nullable bool, so the AC branch below checks true, false and the remaining
                // case separately.
                var hasDcm = list?.Any(f => f.Modules.Any(g => g.ModuleType == MeasModuleType.DCM));
                // A DC MCU shows only the DC button. An AC MCU with a DCM module shows both
                // buttons, with AC placed just left of DC: with DC at Left 148 and AC Width 35,
                // AC.Left = 148 - 35 - 1 = 112. An AC MCU without a DCM module puts AC in DC's
                // slot and hides DC.
                MethodInvoker methodInvoker = () =>
                {
                    switch (src.Info?.McuType)
                    {
                        case MeasMcuType.McuDc:
                            usAlterTypeAC.Visible = false;
                            usAlterTypeDC.Visible = true;
                            break;

                        case MeasMcuType.McuAc:
                            if (hasDcm == true)
                            {
                                usAlterTypeAC.Left = usAlterTypeDC.Left - usAlterTypeAC.Width - 1;
                                usAlterTypeAC.Visible = true;
                                usAlterTypeDC.Visible = true;
                                break;
                            }

                            if (hasDcm == false)
                            {
                                usAlterTypeAC.Left = usAlterTypeDC.Left;
                                usAlterTypeAC.Visible = true;
                                usAlterTypeDC.Visible = false;
                                break;
                            }

                            usAlterTypeAC.Visible = false;
                            usAlterTypeDC.Visible = false;
                            break;

                        default:
                            usAlterTypeAC.Visible = false;
                            usAlterTypeDC.Visible = false;
                            break;
                    }
                };

                // The button changes are marshalled to the UI thread when this callback runs on
                // another thread.
                if (InvokeRequired) Invoke(methodInvoker);
                else methodInvoker();

                // Both time providers take the converter from the shared data for this address; it
                // is null if no A2500 shared data is found.
                var shared = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA2500;
                _providerUtc.Converter = shared?.TimeConverter;
                _providerToolTip.Converter = shared?.TimeConverter;
                // Display aggregation sets the global peak timespan settings and a tooltip with
                // the frame's start and end times. Any other aggregation clears those settings and
                // removes all tooltips.
                switch (src.Info.Aggregation)
                {
                    case AggregationType.Display:
                        _ConstantsMeas.ConvTimespanForPeak.DisplayPeak = true;
                        _ConstantsMeas.ConvTimespanForPeak.Converter = shared?.TimeConverter;
                        _ConstantsMeas.ConvTimespanForPeak.StartUtc = src.Info.StartUtc;
                        var strTip = $"Start = {_providerToolTip.FormatHandler(src.Info.StartUtc)}"
                                     + $"\r\nEnd = {_providerToolTip.FormatHandler(src.Info.EndUtc)}";
                        ttTime.SetToolTip(ussTime, strTip);
                        break;

                    default:
                        _ConstantsMeas.ConvTimespanForPeak.DisplayPeak = false;
                        _ConstantsMeas.ConvTimespanForPeak.Converter = null;
                        _ConstantsMeas.ConvTimespanForPeak.StartUtc = null;
                        ttTime.RemoveAll();
                        break;
                }

                // Each entry pairs a subview with its link checkbox; the entries are the modules
                // processed in this pass and are used for ordering and stale removal below.
                var listDone = new List<Tuple<IMeasSubviewPeak, object>>();
                var listExist = flpSubunits.Controls.OfType<IMeasSubviewPeak>().ToList();
                foreach (StuffMeasPeak sub in src.Modules)
                {
                    if (sub.ModuleType == MeasModuleType.Invalid) continue;
                    // Picks an existing equivalent subview not yet claimed in this pass (compared
                    // with _comparer), so two equivalent modules bind to two different subviews.
                    var search = listExist.Where(f => f.IsEquivalent(sub))
                                          .FirstOrDefault(f => !listDone.Select(g => g.Item1)
                                                                        .Contains(f, _comparer));
                    var subTitle = _ConstantsMeas.GetTitleShort(sub);
                    var subTitleDisconn = _ConstantsMeas.GetTitleShortDisconn(sub);

                    if (search == null)
                    {
                        // A control that does not implement IMeasSubviewPeak is skipped, with no
                        // subview or link added.
                        var ctrl = sub.CreateControl();
                        // ReSharper disable once ConvertIfStatementToSwitchStatement
                        if (ctrl == null || !(ctrl is IMeasSubviewPeak))
                        {
                        }
                        else
                        {
                            search = ctrl as IMeasSubviewPeak;

                            var link = CreateCheckBox(search, subTitle, subTitleDisconn, ctrl.Visible,
                                flpController.Width);
                            flpSubunits.Controls.Add(ctrl);
                            flpController.Controls.Add(link);
                            // Subview and link reference each other through Tag, and
                            // VisibleChanged keeps the link's check mark in step with the subview.
                            ctrl.Tag = link;
                            ctrl.VisibleChanged += (ss, ee) => link.Checked = ctrl.Visible;
                            link.Tag = ctrl;

                            search = ctrl as IMeasSubviewPeak;

                            var vt0 = search as ISummarySubviewPeak;
                            // A new summary subview starts with the current summary flags, so it
                            // matches the views that already exist.
                            vt0?.AlterSummary(_summaryType);

                            listDone.Add(Tuple.Create(search, (object)link));
                        }
                    }
                    else
                    {
                        // Existing subview: the link's title is refreshed, a reconnected module
                        // stops blinking, and the module data is applied.
                        var dump = search as Control;
                        if (dump == null) continue;

                        var ugcb = dump.Tag as UserGroupCheckbox;
                        if (ugcb != null)
                        {
                            ugcb.Text = subTitle;
                            if (sub.IsConnected) ugcb.IsBlinked = false;
                        }

                        search.Apply(sub);
                        listDone.Add(Tuple.Create(search, dump.Tag));
                    }
                }

                // ModuleID 100 sorts first because false orders before true, and the other IDs
                // follow in ascending order; for IDs 3, 100 and 1 the order is 100, 1, 3 at
                // indices 0, 1 and 2. The same index is used for a subview and its link.
                var listSorting = listDone.OrderBy(f => f.Item1.ModuleID != 100)
                                          .ThenBy(f => f.Item1.ModuleID)
                                          .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
                foreach (var dv in listSorting)
                {
                    if (dv.Control != null) flpSubunits.Controls.SetChildIndex(dv.Control, dv.Index);
                    if (dv.Link != null) flpController.Controls.SetChildIndex(dv.Link, dv.Index);
                }

                // The master checkbox is found by its tag string and moved back to the top after
                // the links were reordered.
                var ugcbMasters = flpController.Controls.OfType<UserGroupCheckbox>()
                                               .FirstOrDefault(f => f.Tag.Equals("kestrel.ShowHideAll"));
                if (ugcbMasters != null) flpController.Controls.SetChildIndex(ugcbMasters, 0);

                // Subviews not matched in this pass belong to modules that are no longer reported;
                // they are removed and disposed.
                var dump1 = flpSubunits.Controls.OfType<Control>()
                                       .Except(listDone.Select(f => f.Item1)
                                                       .Reverse()
                                                       .OfType<Control>())
                                       .ToList();
                foreach (var dv in dump1)
                {
                    flpSubunits.Controls.Remove(dv);
                    dv.Dispose();
                }

                // Links not matched in this pass are removed the same way, except the master
                // checkbox, which is kept by its tag.
                var dump2 = flpController.Controls.OfType<Control>()
                                         .Except(listDone.Select(f => f.Item2)
                                                         .Reverse()
                                                         .OfType<Control>())
                                         .ToList();
                foreach (var dv in dump2)
                {
                    if (dv.Tag.Equals("kestrel.ShowHideAll")) continue;
                    flpController.Controls.Remove(dv);
                    dv.Dispose();
                }
            }
            finally
            {
                // Shows the counter, local clock time and the fetch duration rounded to whole
                // milliseconds.
                if (!compensated) usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                // Restores the Refresh button and clears the busy flag, so the next RefreshMany
                // call can start.
                ubReset.Enabled = true;
                ubReset.Focus();
                _isRunning = false;

                flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// Acts only when the developer flag differs from the global ConvPfValue.IsDevelop. It
        /// updates the flag and, when auto-polling is off, refreshes at once on the UI thread so
        /// values are redrawn; with polling on, the next tick does this.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_ConstantsMeas.ConvPfValue.IsDevelop == authDeveloper) return;
            _ConstantsMeas.ConvPfValue.IsDevelop = authDeveloper;
            if (timUpdate.Enabled) return;

            if (InvokeRequired) Invoke(new Action(RefreshMany));
            else RefreshMany();
        }

        /// <summary>
        /// Fills cboAggr with eight aggregation choices, labelled with ToDisplayString(" ") and
        /// selected to Aggregation1. It then binds the _watch properties to the read-only header
        /// boxes and the wiring title.
        /// </summary>
        private void InitializeBindings()
        {
            var list1 = new[]
            {
                AggregationType.BaseAggregation,
                AggregationType.Aggregation1,
                AggregationType.Aggregation2,
                AggregationType.Aggregation3,
                AggregationType.Aggregation4,
                AggregationType.Aggregation5,
                AggregationType.Aggregation6,
                AggregationType.Display
            };
            var list2 = list1.Select(f => new { Display = f.ToDisplayString(" "), Value = f });

            cboAggr.InitializeNormal(StringAlignment.Center);
            cboAggr.DisplayMember = "Display";
            cboAggr.ValueMember = "Value";
            cboAggr.DataSource = list2.ToList();
            cboAggr.SelectedValue = AggregationType.Aggregation1;

            BizBinding.AddBindings<UserTextBox, AggregationType, string>(_watch.Aggregation, f => f.Text, utbAggr, f => f.ToDisplayString(" "));
            // The fetched index is bound with no parse provider.
            BizBinding.AddBindings(_watch.FetchedIndex, f => f.Text, utbIndex, (IParseProvider)null);
            BizBinding.AddBindings(_watch.StartUtc, f => f.Text, utbStime, _providerUtc);
            BizBinding.AddBindings(_watch.EndUtc, f => f.Text, utbEtime, _providerUtc);

            BizBinding.AddBindings(_watch.ModuleWiring, f => f.Text, usTitleWiring, _ConstantsMeas.ConvWiring);
        }

        /// <summary>
        /// Builds one fetch for a client through TamperedModbus as A2500Measure. In Display mode
        /// the first call starts the stopwatch and passes _lastIndex. Once an index exists and 5 s
        /// have passed, it restarts the stopwatch and passes null. With 500 ms polling, calls at 0
        /// to 4.5 s reuse the index and the call at 5 s sends null. Other aggregations always pass
        /// _lastIndex and reset the stopwatch.
        /// </summary>
        private StuffMeasWholePeak GetLambda(ModbusTcpClient d)
        {
            StuffMeasWholePeak result;

            var measure = (A2500Measure)new TamperedModbus(Alias, d);
            switch (_lastAggr)
            {
                case AggregationType.Display:
                    if (_lastIndex != null && _swDisplay.Elapsed >= _loopTime)
                    {
                        _swDisplay.Restart();
                        result = measure.GetMeasuredPeak(_lastAggr, null, System.Threading.CancellationToken.None);
                    }
                    else
                    {
                        _swDisplay.Start();
                        result = measure.GetMeasuredPeak(_lastAggr, _lastIndex, System.Threading.CancellationToken.None);
                    }

                    break;

                default:
                    _swDisplay.Reset();
                    result = measure.GetMeasuredPeak(_lastAggr, _lastIndex, System.Threading.CancellationToken.None);
                    break;
            }

            return result;
        }

        /// <summary>
        /// The master checkbox carries a fixed tag string, which the refresh code uses to find it,
        /// keep it at the top and skip it when disposing stale links.
        /// </summary>
        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var ugcb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new Font("Segoe UI", 8f),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new Point(12, 0),
                Tag = "kestrel.ShowHideAll",
                TabIndex = 0,
                Text = "Show/Hide All",
                Size = new Size(width, 20)
            };

            // ReSharper disable once InconsistentNaming
            ugcb.MouseClick += (ss, ee) =>
            {
                // Only the left button toggles; the new state goes to every link through SelectAll
                // under the lock.
                if (ee.Button != MouseButtons.Left) return;

                var @new = !ugcb.Checked;
                ugcb.Checked = @new;
                lock (_syncObject)
                {
                    SelectAll(@new);
                }

                if (!timUpdate.Enabled) RefreshMany();
            };

            return ugcb;
        }

        /// <summary>
        /// MCU links take the full panel width and other links half, so two sit on one row; with
        /// the designer width 207, a non-MCU link is 103 wide. TabIndex is ModuleID + 1, which
        /// keeps the master checkbox (0) first when ordered by TabIndex.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(IMeasSubviewPeak info, string text, string textAlter, bool @checked,
                                                 int width2)
        {
            var width = info.ModuleType == MeasModuleType.MCU ? width2 : width2 / 2;
            var result = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new Font("Segoe UI", 8f),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSubunit" + info.ModuleID,
                Offset = new Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new Size(width, 20),
                IsBlinked = false,
                ForeColorBlinked = Color.Crimson,
                TextBlinked = textAlter
            };

            // ReSharper disable once InconsistentNaming
            result.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Control+click shows only this link's subview and hides the others. The
                    // master checkbox is also unchecked, but its Tag is a string, so no control is
                    // hidden for it.
                    if (ModifierKeys == Keys.Control)
                    {
                        foreach (var dv in result.Parent.Controls.OfType<UserGroupCheckbox>()
                        )
                        {
                            var dump = dv == result;
                            dv.Checked = dump;
                            var ctrl = dv.Tag as Control;
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = dump;
                        }
                    }
                    else
                    {
                        // A plain left click toggles this link and sets its subview's visibility
                        // to match.
                        var before = result.Checked;
                        result.Checked = !before;
                        var ctrl = result.Tag as Control;
                        if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = result.Checked;
                    }

                    if (!timUpdate.Enabled) RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // A right click scrolls the panel to the linked subview, if that subview is
                    // visible and not disposed.
                    var ctrl = result.Tag as Control;
                    if (ctrl != null && ctrl.Visible && !ctrl.IsDisposed) FocusControl(ctrl);

                    if (!timUpdate.Enabled) RefreshMany();
                }
            };

            return result;
        }

        /// <summary>
        /// Scrolls pSubunits so the given subview comes into view. Positions are converted to panel
        /// coordinates by adding flpSubunits' Top and vertical padding. A subview above the top
        /// edge, or taller than the panel, is aligned to the top. One below the bottom edge is
        /// aligned to the bottom. The target is capped at Maximum minus panel height.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null) return;
            var panel = pSubunits;
            var layout = flpSubunits;

            if (prev.Top + layout.Top + layout.Padding.Vertical < 0 || prev.Height >= panel.Height)
            {
                var after = prev.Top + layout.Top + layout.Padding.Vertical + panel.VerticalScroll.Value;
                var dump = after;
                if (dump > panel.VerticalScroll.Maximum - panel.Height) dump = panel.VerticalScroll.Maximum - panel.Height;
                if (dump != panel.VerticalScroll.Value)
                {
                    panel.AutoScroll = false;
                    panel.VerticalScroll.Value = dump;
                    panel.AutoScroll = true;
                }
            }
            else if (prev.Bottom + layout.Top + layout.Padding.Vertical > panel.Height)
            {
                // For example, with layout Top 0, padding 0, scroll value 0, panel height 484 and
                // subview bottom 600, the target is 600 - 484 = 116 before capping.
                var after = prev.Bottom + layout.Top + layout.Padding.Vertical + panel.VerticalScroll.Value
                                        - panel.Height;
                var dump = after;
                if (dump > panel.VerticalScroll.Maximum - panel.Height) dump = panel.VerticalScroll.Maximum - panel.Height;
                if (dump != panel.VerticalScroll.Value)
                {
                    panel.AutoScroll = false;
                    panel.VerticalScroll.Value = dump;
                    panel.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Sets Shrinking on every linked subview whose state differs. The master checkbox is
        /// skipped because its Tag is not an IMeasSubviewPeak.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls.OfType<UserGroupCheckbox>()
                         .OrderBy(f => f.TabIndex)
                         .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubviewPeak })
                         .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null
                                                    && f.View.Shrinking != shrunk)
                         .ToList()
                         .ForEach(f => f.View.Shrinking = shrunk);
        }

        /// <summary>
        /// Changes only links whose state differs and whose Tag is a live control. The master
        /// checkbox has a string Tag and is skipped, since its handler already set its own state.
        /// </summary>
        private void SelectAll(bool selected)
        {
            flpController.Controls.OfType<UserGroupCheckbox>().Where(f => f.Checked != selected)
                         .OrderBy(f => f.TabIndex)
                         .ToList()
                         .ForEach(sb =>
                         {
                             var ctrl = sb.Tag as Control;
                             if (ctrl == null || ctrl.IsDisposed) return;

                             sb.Checked = selected;
                             ctrl.Visible = selected;
                         });
        }

        #region EVENT

        /// <summary>
        /// Active only in Display aggregation. With the 1000 ms interval, each disconnected
        /// module's link alternates its blinked state every second, and connected modules are
        /// cleared.
        /// </summary>
        private void TimBlink_Tick(object sender, EventArgs e)
        {
            if (_lastAggr != AggregationType.Display) return;

            _blink++;
            foreach (var dv in flpController.Controls.OfType<UserGroupCheckbox>().ToList())
            {
                var dump = dv.Tag as IMeasSubviewPeak;
                if (dump == null) continue;

                if (!dump.IsConnected) dv.IsBlinked = (_blink % 2 == 0);
                else dv.IsBlinked = false;
            }
        }

        /// <summary>
        /// Fires every 500 ms while auto-polling; a tick is dropped when the previous fetch has not
        /// completed.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e) => RefreshMany();

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Removes this view from its parent and disposes it, but only when the parent is a Panel;
        /// the close button is shown only when IsUserDisposable is set.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null) return;
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Auto-polling and the manual Refresh panel are mutually exclusive.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CboAggr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to Aggregation1 when the selected value is not an AggregationType; the
            // change takes effect on the next fetch.
            _lastAggr = cboAggr.SelectedValue as AggregationType? ?? AggregationType.Aggregation1;
        }

        private void UsExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }

            if (!timUpdate.Enabled) RefreshMany();
        }

        private void UsCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }

            if (!timUpdate.Enabled) RefreshMany();
        }

        private void UsAlterTypeAC_Click(object sender, EventArgs e)
        {
            // Flips the AC bits with XOR and labels the button "L-N" when Phase is set afterwards.
            // Summary subviews get the new flags at once, without a refetch.
            _summaryType ^= InnerSummaryType.MaskAC;
            usAlterTypeAC.Text = _summaryType.HasFlag(InnerSummaryType.Phase) ? "L-N" : "L-L";

            var views = flpSubunits.Controls.OfType<ISummarySubviewPeak>().ToList();
            foreach (var vt0 in views) vt0.AlterSummary(_summaryType);
        }

        private void UsAlterTypeDC_Click(object sender, EventArgs e)
        {
            // Flips the DC bits and labels the button "DC" when the DC flag is set afterwards.
            _summaryType ^= InnerSummaryType.MaskDC;
            usAlterTypeDC.Text = _summaryType.HasFlag(InnerSummaryType.DC) ? "DC" : "RMS";

            var views = flpSubunits.Controls.OfType<ISummarySubviewPeak>().ToList();
            foreach (var vt0 in views) vt0.AlterSummary(_summaryType);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            // Flips the peak bits and labels the button "Max" when Maximum is set afterwards.
            _summaryType ^= InnerSummaryType.MaskPeak;
            usAlterMaxMin.Text = _summaryType.HasFlag(InnerSummaryType.Maximum) ? "Max" : "Min";

            var views = flpSubunits.Controls.OfType<ISummarySubviewPeak>().ToList();
            foreach (var vt0 in views) vt0.AlterSummary(_summaryType);
        }

        /// <summary>
        /// Owner-draws the time tooltip: background, border, icon, bold title at the top left and
        /// tip text at the bottom right. The icon is centred in a 20×20 box inset 2 px: a 16 px
        /// wide image gives 20 - 16 = 4, so the box shrinks by 2 on each side. The width difference
        /// is used for the height as well.
        /// </summary>
        private void TtInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            var tip = sender as ToolTip;
            if (tip == null) return;

            var rcImage = e.Bounds;
            rcImage.X += 2;
            rcImage.Y += 2;
            rcImage.Width = 20;
            rcImage.Height = 20;
            var dump1 = Resources._Tooltip;

            var dump2 = rcImage.Width - dump1.Width;
            rcImage.Inflate(-dump2 / 2, -dump2 / 2);

            var rcText = e.Bounds;
            rcText.X += 22;
            rcText.Y += 2;
            rcText.Width -= 24;
            rcText.Height -= 4;

            // ReSharper disable ArrangeObjectCreationWhenTypeEvident
            // ReSharper disable ArrangeObjectCreationWhenTypeNotEvident
            using (var brush = new SolidBrush(Color.Empty))
            {
                using (var format = new StringFormat())
                {
                    using (var bold = new Font(Font, FontStyle.Bold))
                    {
                        using (var regular = new Font(Font, FontStyle.Regular))
                        {
                            brush.Color = tip.BackColor;
                            e.Graphics.FillRectangle(brush, e.Bounds);

                            e.DrawBorder();
                            e.Graphics.DrawImage(dump1, rcImage);

                            brush.Color = tip.ForeColor;
                            format.Alignment = StringAlignment.Near;
                            e.Graphics.DrawString(tip.ToolTipTitle, bold, brush, rcText, format);
                            format.LineAlignment = StringAlignment.Far;
                            format.Alignment = StringAlignment.Far;
                            e.Graphics.DrawString(e.ToolTipText, regular, brush, rcText, format);
                        }
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds both timers and the tooltip.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. timUpdate runs at 500 ms, the period in the auto-polling label, and
        /// timBlink at 1000 ms; the constructor sets both timers' Enabled state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.cboAggr = new System.Windows.Forms.ComboBox();
            this.pSubunits = new System.Windows.Forms.Panel();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.ttTime = new System.Windows.Forms.ToolTip(this.components);
            this.ussTime = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterTypeDC = new LanvoNix.Presentation.UserButtonSide();
            this.usTitleWiring = new LanvoNix.Presentation.UserGroupLabel();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbEtime = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbStime = new LanvoNix.Presentation.UserTextBox();
            this.usExpandAll = new LanvoNix.Presentation.UserButtonSide();
            this.usCollapseAll = new LanvoNix.Presentation.UserButtonSide();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usAlterTypeAC = new LanvoNix.Presentation.UserButtonSide();
            this.usSummaryCurrent = new LanvoNix.Presentation.UserShape();
            this.timBlink = new System.Windows.Forms.Timer(this.components);
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 500;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(941, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // cboAggr
            // 
            this.cboAggr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAggr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAggr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAggr.FormattingEnabled = true;
            this.cboAggr.ItemHeight = 17;
            this.cboAggr.Location = new System.Drawing.Point(292, 30);
            this.cboAggr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboAggr.Name = "cboAggr";
            this.cboAggr.Size = new System.Drawing.Size(120, 23);
            this.cboAggr.TabIndex = 7;
            this.cboAggr.TabStop = false;
            this.cboAggr.SelectedIndexChanged += new System.EventHandler(this.CboAggr_SelectedIndexChanged);
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new System.Drawing.Point(227, 59);
            this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(941, 484);
            this.pSubunits.TabIndex = 22;
            // 
            // flpController
            // 
            this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpController.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.flpController.Location = new System.Drawing.Point(12, 117);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(207, 426);
            this.flpController.TabIndex = 21;
            // 
            // ttTime
            // 
            this.ttTime.BackColor = System.Drawing.Color.White;
            this.ttTime.ForeColor = System.Drawing.Color.DimGray;
            this.ttTime.OwnerDraw = true;
            this.ttTime.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttTime.ToolTipTitle = "Frame Start ~ End Time";
            this.ttTime.UseAnimation = false;
            this.ttTime.UseFading = false;
            this.ttTime.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.TtInfo_Draw);
            // 
            // ussTime
            // 
            this.ussTime.Alignment = System.Drawing.StringAlignment.Near;
            this.ussTime.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ussTime.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.ussTime.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.ussTime.IsSplit = true;
            this.ussTime.Location = new System.Drawing.Point(686, 30);
            this.ussTime.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.ussTime.MaximumRatio = 0.9f;
            this.ussTime.Name = "ussTime";
            this.ussTime.Offset = new System.Drawing.Point(1, 0);
            this.ussTime.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ussTime.Size = new System.Drawing.Size(70, 25);
            this.ussTime.TabIndex = 26;
            this.ussTime.Text = "Frame Start ~ End Time";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.userShapeSplit1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(424, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9f;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(85, 25);
            this.userShapeSplit1.TabIndex = 25;
            this.userShapeSplit1.Text = "Fetched Index & Aggregation";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.userShape1.IsSplit = true;
            this.userShape1.Location = new System.Drawing.Point(216, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9f;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShape1.Size = new System.Drawing.Size(70, 25);
            this.userShape1.TabIndex = 24;
            this.userShape1.Text = "Aggregation Selection";
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = System.Drawing.Color.White;
            this.usAlterMaxMin.Location = new System.Drawing.Point(184, 67);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new System.Drawing.Point(1, 1);
            this.usAlterMaxMin.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new System.Drawing.Size(35, 16);
            this.usAlterMaxMin.TabIndex = 19;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // usAlterTypeDC
            // 
            this.usAlterTypeDC.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterTypeDC.BorderCorner = 0;
            this.usAlterTypeDC.BorderWidth = 0;
            this.usAlterTypeDC.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usAlterTypeDC.ForeColor = System.Drawing.Color.White;
            this.usAlterTypeDC.Location = new System.Drawing.Point(148, 67);
            this.usAlterTypeDC.Name = "usAlterTypeDC";
            this.usAlterTypeDC.Offset = new System.Drawing.Point(1, 1);
            this.usAlterTypeDC.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterTypeDC.Size = new System.Drawing.Size(35, 16);
            this.usAlterTypeDC.TabIndex = 17;
            this.usAlterTypeDC.TabStop = false;
            this.usAlterTypeDC.Text = "DC";
            this.usAlterTypeDC.UseGraphicPath = true;
            this.usAlterTypeDC.Click += new System.EventHandler(this.UsAlterTypeDC_Click);
            // 
            // usTitleWiring
            // 
            this.usTitleWiring.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usTitleWiring.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Location = new System.Drawing.Point(12, 90);
            this.usTitleWiring.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleWiring.Name = "usTitleWiring";
            this.usTitleWiring.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleWiring.Size = new System.Drawing.Size(207, 27);
            this.usTitleWiring.TabIndex = 20;
            this.usTitleWiring.Text = "Units";
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbAggr.Location = new System.Drawing.Point(564, 30);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new System.Drawing.Size(110, 23);
            this.utbAggr.TabIndex = 10;
            // 
            // utbEtime
            // 
            this.utbEtime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEtime.DefaultText = "";
            this.utbEtime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEtime.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbEtime.Location = new System.Drawing.Point(911, 30);
            this.utbEtime.Name = "utbEtime";
            this.utbEtime.ReadOnly = true;
            this.utbEtime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEtime.Size = new System.Drawing.Size(145, 23);
            this.utbEtime.TabIndex = 13;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new System.Drawing.Point(515, 30);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 9;
            // 
            // utbStime
            // 
            this.utbStime.BackColor = System.Drawing.SystemColors.Window;
            this.utbStime.DefaultText = "";
            this.utbStime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStime.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbStime.Location = new System.Drawing.Point(762, 30);
            this.utbStime.Name = "utbStime";
            this.utbStime.ReadOnly = true;
            this.utbStime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStime.Size = new System.Drawing.Size(145, 23);
            this.utbStime.TabIndex = 12;
            // 
            // usExpandAll
            // 
            this.usExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usExpandAll.BorderCorner = 1;
            this.usExpandAll.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.usExpandAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usExpandAll.Location = new System.Drawing.Point(1086, 30);
            this.usExpandAll.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usExpandAll.Name = "usExpandAll";
            this.usExpandAll.Offset = new System.Drawing.Point(0, 1);
            this.usExpandAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usExpandAll.Size = new System.Drawing.Size(65, 11);
            this.usExpandAll.TabIndex = 14;
            this.usExpandAll.TabStop = false;
            this.usExpandAll.Text = "Expand All";
            this.usExpandAll.Click += new System.EventHandler(this.UsExpandAll_Click);
            // 
            // usCollapseAll
            // 
            this.usCollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usCollapseAll.BorderCorner = 1;
            this.usCollapseAll.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.usCollapseAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCollapseAll.Location = new System.Drawing.Point(1086, 42);
            this.usCollapseAll.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usCollapseAll.Name = "usCollapseAll";
            this.usCollapseAll.Offset = new System.Drawing.Point(0, 1);
            this.usCollapseAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usCollapseAll.Size = new System.Drawing.Size(65, 11);
            this.usCollapseAll.TabIndex = 15;
            this.usCollapseAll.TabStop = false;
            this.usCollapseAll.Text = "Collapse All";
            this.usCollapseAll.Click += new System.EventHandler(this.UsCollapseAll_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8f, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1161, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15f, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(1170, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15f, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1180, 48);
            this.pBottom.TabIndex = 23;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(141, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling ( 500 ms )";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(1068, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1156, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1180, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data [Peak]";
            // 
            // usAlterTypeAC
            // 
            this.usAlterTypeAC.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterTypeAC.BorderCorner = 0;
            this.usAlterTypeAC.BorderWidth = 0;
            this.usAlterTypeAC.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usAlterTypeAC.ForeColor = System.Drawing.Color.White;
            this.usAlterTypeAC.Location = new System.Drawing.Point(112, 67);
            this.usAlterTypeAC.Name = "usAlterTypeAC";
            this.usAlterTypeAC.Offset = new System.Drawing.Point(1, 1);
            this.usAlterTypeAC.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterTypeAC.Size = new System.Drawing.Size(35, 16);
            this.usAlterTypeAC.TabIndex = 18;
            this.usAlterTypeAC.TabStop = false;
            this.usAlterTypeAC.Text = "L-N";
            this.usAlterTypeAC.UseGraphicPath = true;
            this.usAlterTypeAC.Click += new System.EventHandler(this.UsAlterTypeAC_Click);
            // 
            // usSummaryCurrent
            // 
            this.usSummaryCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryCurrent.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryCurrent.BorderCorner = 0;
            this.usSummaryCurrent.CustomObject = null;
            this.usSummaryCurrent.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usSummaryCurrent.Location = new System.Drawing.Point(12, 59);
            this.usSummaryCurrent.Name = "usSummaryCurrent";
            this.usSummaryCurrent.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryCurrent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryCurrent.Size = new System.Drawing.Size(207, 24);
            this.usSummaryCurrent.TabIndex = 16;
            this.usSummaryCurrent.Text = "Summary";
            this.usSummaryCurrent.UseGraphicPath = true;
            // 
            // timBlink
            // 
            this.timBlink.Interval = 1000;
            this.timBlink.Tick += new System.EventHandler(this.TimBlink_Tick);
            // 
            // MeasViewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ussTime);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usAlterMaxMin);
            this.Controls.Add(this.usAlterTypeDC);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleWiring);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbEtime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbStime);
            this.Controls.Add(this.cboAggr);
            this.Controls.Add(this.usExpandAll);
            this.Controls.Add(this.usCollapseAll);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Controls.Add(this.usAlterTypeAC);
            this.Controls.Add(this.usSummaryCurrent);
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.Name = "MeasViewPeak";
            this.Size = new System.Drawing.Size(1180, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Declared with an initializer, so it exists before the constructor body calls
        /// InitializeBindings. The completion callback updates it on each refresh, and the bound
        /// header boxes follow it.
        /// </summary>
        private readonly MeasInfoWatch _watch = new MeasInfoWatch();
        private static readonly ComparerMeasPeak _comparer = new ComparerMeasPeak();

        /// <summary>
        /// Chooses the refresh handler, the shared device data and the Modbus wrapper used by
        /// GetLambda.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private System.Windows.Forms.Timer timBlink;
        private IContainer components = null;
    }
}
