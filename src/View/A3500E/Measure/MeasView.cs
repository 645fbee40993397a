/*
 * Shows measured data for one selected device address as a stack of per-module subviews, each
 * paired with a checkbox in a side strip that hides, solos or scrolls to it. A 100 ms timer, or
 * the Refresh button when auto polling is off, calls RefreshMany, which passes a Modbus fetch to
 * WatchableHandler and receives the result in RefreshMany_OnComplete. That callback updates the
 * header fields through the MeasInfoWatch bindings and then matches both panels to the returned
 * modules: it reuses controls by module type, creates missing ones, puts the main module first and
 * disposes leftovers. Each fetch sends the last fetched index and the aggregation picked in the
 * combo box. _syncObject guards panel rebuilding, and _isRunning keeps refreshes from overlapping.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.Measure
{
    [ToolboxItem(false)]
    public class MeasView : UserControl, IPollableAlias, IPollable, IReporteeAlias, ITransformAuthority
    {
        /// <summary>
        /// Builds the designer controls and the aggregation bindings before wiring the timer, so
        /// the first tick finds the combo box and the watch bindings ready.
        /// </summary>
        public MeasView()
        {
            InitializeComponent();
            InitializeBindings();

            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            // The designer checks cbAutoRefresh, so polling starts as soon as the control exists;
            // the Refresh button's panel is usable only while auto polling is off.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Disposing the timer here stops further ticks once the window handle is gone;
        /// Timer_Elapsed also checks IsHandleCreated for ticks already queued.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_timer != null) _timer.Dispose();

            base.OnHandleDestroyed(e);
        }
        #region IPollableAlias

        /// <summary>
        /// Locked while panel children are disposed, reordered or collapsed, and while the view
        /// removes itself.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Used by the Contains check in RefreshMany_OnComplete so that one existing subview is
        /// never matched to two modules.
        /// </summary>
        private static readonly ComparerMeas _comparer = new ComparerMeas();

        /// <summary>
        /// Refresh counter shown in the status bar; it grows by one on each completed refresh that
        /// reaches the finally block with a non-null result.
        /// </summary>
        private int _count;
        private string _ipSelected;

        private bool _isUserDisposable;
        /// <summary>
        /// Set before a fetch is handed off and cleared only in RefreshMany_OnComplete's finally
        /// block, so timer ticks that arrive in between are dropped.
        /// </summary>
        private bool _isRunning;
        private AggregationType _lastAggr = AggregationType.Aggregation1;
        /// <summary>
        /// Index of the last frame read, sent with the next fetch; null after an address change or
        /// before the first result.
        /// </summary>
        private uint? _lastIndex;
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, so only closable instances offer
        /// UbClose_Click.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private readonly MeasInfoWatch _watch = new MeasInfoWatch();
        /// <summary>
        /// Formats the start and end times as hours, minutes, seconds and milliseconds; its
        /// Converter starts null and is replaced on every refresh from the shared data of the
        /// selected address.
        /// </summary>
        private readonly ProviderDateTimeUtcForA3700N _providerUtc = new ProviderDateTimeUtcForA3700N("HH:mm:ss.fff", null);

        /// <summary>
        /// Returns false without touching anything when the address is unchanged. Otherwise it
        /// shows the new address, drops the old subviews and links, and clears _lastIndex so the
        /// next fetch for the new device starts without a prior index.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? String.Empty;

            lock (_syncObject)
            {
                _lastIndex = null;
                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();
            }

            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        /// <summary>
        /// Fetches data only for _ipSelected, as a one-element list.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;
            var list = new List<string> { _ipSelected };

            lock (_syncObject)
            {
                // This task runs inline on the calling thread, so the busy flag is set and the
                // Refresh button disabled before the fetch is started.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;

                }).RunSynchronously();

                // GetLambda performs the read for each address; RefreshMany_OnComplete receives
                // the elapsed time and the results.
                WatchableHandler
                    .From(Alias, 0)
                    .Refresh<StuffMeasWhole>(list, GetLambda, RefreshMany_OnComplete);
            }
        }
        /// <summary>
        /// Always ends by re-enabling Refresh, clearing _isRunning and resuming layout, even on an
        /// early return. An empty result clears the watch and every panel child; a null first
        /// result leaves the status text unchanged.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWhole> list)
        {
            var isRes = false;
            AResult.Try(Application.DoEvents, false);

            try
            {
                flpController.SuspendLayout();

                if (list.Count <= 0)
                {
                    _watch.ResetChanges();

                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    return;
                }

                var res = list.ElementAtOrDefault(0);
                if (res == null) { isRes = true; return; }

                // Storing the fetched index here makes the next GetLambda call continue from this
                // frame.
                _lastIndex = res.Info.FetchedIndex;
                _watch.ApplyChanges(res.Info);

                // The time converter comes from the address's shared data; if that data is not
                // SharedDataA3700N the converter becomes null.
                var shared = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA3700N;
                _providerUtc.Converter = shared?.TimeConverter;

                var listDone = new List<Tuple<IMeasSubview, object>>();
                var listOthers = flpSubunits.Controls.OfType<IMeasSubview>().ToList();

                foreach (var sub in res.Modules)
                {
                    if (sub.ModuleType == ModuleType.Unknown) continue;

                    // Picks the first existing subview of the same module type not yet claimed in
                    // this pass, so two modules of one type map to two separate subviews.
                    var exsists = listOthers
                        .Where(f => f.ModuleType == sub.ModuleType)
                        .FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));

                    // A new subview and its checkbox point at each other through Tag, and the
                    // subview's VisibleChanged keeps the checkbox ticked to match. A module whose
                    // CreateControl yields null or a non-IMeasSubview is skipped and gets no link.
                    if (exsists == null)
                    {
                        var ctrl = sub.CreateControl(Alias);
                        if (ctrl == null || !(ctrl is IMeasSubview)) continue;

                        exsists = ctrl as IMeasSubview;
                        var link = CreateCheckBox(exsists, ctrl.Visible, flpController.Width);

                        flpSubunits.Controls.Add(ctrl);
                        flpController.Controls.Add(link);

                        ctrl.Tag = link;
                        ctrl.VisibleChanged += (ss, ee) =>
                        {
                            link.Checked = ctrl.Visible;
                        };
                        link.Tag = ctrl;

                        exsists = ctrl as IMeasSubview;
                        listDone.Add(Tuple.Create<IMeasSubview, object>(exsists, link));
                    }
                    else
                    {
                        // Reused subviews get their link text rebuilt in the same "[NN] Type" or
                        // main-text form as CreateCheckBox, and are refreshed with the new module
                        // data.
                        var sright = exsists as Control;
                        if (sright == null) continue;

                        var slink = sright.Tag as Control;
                        if (slink != null)
                        {
                            var stext = exsists.ModuleID == _MyConstants.MAIN
                                ? _MyConstants.MAIN_TEXT
                                : $"[{exsists.ModuleID:D2}] {exsists.ModuleType}";

                            slink.Text = stext;
                        }

                        exsists.Apply(sub, Alias);
                        listDone.Add(Tuple.Create<IMeasSubview, object>(exsists, slink));
                    }

                    exsists.Assign(_ipSelected);
                }

                // OrderBy on a bool sorts false first, so the main module goes to index 0 and the
                // others keep their response order. For example, modules 3, MAIN and 1 end up as
                // MAIN at 0, 3 at 1 and 1 at 2 in both panels.
                var orders = listDone
                    .OrderBy(f => f.Item1.ModuleID != _MyConstants.MAIN)
                    .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });

                foreach (var order in orders)
                {
                    if (order.Control != null) flpSubunits.Controls.SetChildIndex(order.Control, order.Index);
                    if (order.Link != null) flpController.Controls.SetChildIndex(order.Link, order.Index);
                }

                // Any subview not matched in this pass belongs to a module that is no longer
                // reported, so it is removed and disposed; the same is done for the links.
                var exsCtrls = flpSubunits.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>())
                    .ToList();

                foreach (var remv in exsCtrls)
                {
                    flpSubunits.Controls.Remove(remv);
                    remv.Dispose();
                }

                var exsLinks = flpController.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>())
                    .ToList();

                foreach (var remv in exsLinks)
                {
                    flpController.Controls.Remove(remv);
                    remv.Dispose();
                }
            }
            finally
            {
                // Example status text: "Refresh | #12 | 14:03:07 | 85 ms", where the last figure
                // is the fetch time reported by the handler.
                if (!isRes) usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                ubReset.Enabled = true;
                _isRunning = false;
                flpController.ResumeLayout();
            }
        }
        /// <summary>
        /// Does nothing unless the developer flag changes. The flag is static, so a change affects
        /// every view that reads it; an immediate refresh is run only when the timer will not do
        /// so.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_ConstantsMeas.ConvPf.IsDevelop == authDeveloper) return;
            _ConstantsMeas.ConvPf.IsDevelop = authDeveloper;

            if (_timer.Enabled) return;
            // Invoke waits for the UI thread, unlike the BeginInvoke in Timer_Elapsed.
            if (InvokeRequired) Invoke(new Action(RefreshMany));
            else RefreshMany();
        }
        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
        {
        }

        #endregion

        private void InitializeBindings()
        {
            var list = new[]
            {
                AggregationType.BaseAggregation,
                AggregationType.Aggregation1,
                AggregationType.Aggregation2,
                AggregationType.Aggregation3,
                AggregationType.Aggregation4,
                AggregationType.Aggregation5,
                AggregationType.Aggregation6,
            };

            // Pairs each of the seven aggregation values with its display text so the combo box
            // can bind Display and Value.
            var match = list.Select(f=> new { Display = f.ToDisplayString(" "), Value = f });

            _ExtensionsView.InitializeNormal(cboAggr);
            cboAggr.DisplayMember = "Display";
            cboAggr.ValueMember = "Value";
            cboAggr.DataSource = match.ToList();
            // Matches the initial _lastAggr, so the first fetch and the combo box agree.
            cboAggr.SelectedValue = AggregationType.Aggregation1;

            _watch.Aggregation.AddBindings(f=>f.Text, utbAggr,(AggregationType f) => f.ToDisplayString());
            _watch.FetchedIndex.AddBindings(f => f.Text, utbIndex);
            // The start and end times are bound through _providerUtc, so a converter change made
            // during a refresh affects how they are shown.
            _watch.StartUtc.AddBindings(f => f.Text, utbStime, _providerUtc);
            _watch.EndUtc.AddBindings(f => f.Text, utbEtime, _providerUtc);
        }
        /// <summary>
        /// Runs once per address for WatchableHandler. It wraps the client in TamperedModbus and
        /// reads the newest frame with the current aggregation and last index, without
        /// cancellation.
        /// </summary>
        private StuffMeasWhole GetLambda(ModbusTcpClient d)
        {
            var tamper = new TamperedModbus(Alias, d);
            var anal = (A3700NMeasure)tamper;

            return anal.GetMeasuredData(_lastAggr, _lastIndex, IndexUpdateType.Newest, CancellationToken.None);
        }
        #region Control Events

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
        /// <summary>
        /// Works only when the view sits directly in a Panel; removal and disposal happen under the
        /// lock so they cannot interleave with panel rebuilding.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, so the refresh is posted to the UI
        /// thread without waiting.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new Action(RefreshMany));
            else RefreshMany();
        }
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }
        /// <summary>
        /// Falls back to Aggregation1 whenever SelectedValue is not an AggregationType.
        /// </summary>
        private void CboAggr_SelectedIndexChanged(object sender, EventArgs e) => _lastAggr = (cboAggr.SelectedValue as AggregationType?) ?? AggregationType.Aggregation1;

        /// <summary>
        /// Creates the side-strip link for one subview. ModuleID 3 gives "[03] Type" and TabIndex
        /// 4, which CollapseAll uses for ordering. Tag starts as the subview and is set again by
        /// the caller.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(IMeasSubview info, bool @checked, int width)
        {
            var strText = info.ModuleID == _MyConstants.MAIN
                ? _MyConstants.MAIN_TEXT
                : $"[{info.ModuleID:D2}] {info.ModuleType}";

            var ugcb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new Font("Segoe UI", 8f),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 0, 0),
                Name = "ugcbSubunit" + info.ModuleID,
                Offset = new Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = strText,
                Size = new Size(width, 20),
            };

            ugcb.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left click solos this module: every other link is unticked and its
                    // subview hidden. The exact Keys.Control test means Ctrl with another modifier
                    // falls through to a plain toggle.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        foreach (var ctrl in ugcb.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var visible = ctrl == ugcb;
                            ctrl.Checked = visible;

                            var link = ctrl.Tag as Control;
                            if (link != null && !link.IsDisposed) link.Visible = visible;
                        }
                    }
                    else
                    {
                        // Plain left click flips the tick and shows or hides the linked subview to
                        // match.
                        var visible = ugcb.Checked;
                        ugcb.Checked = !visible;

                        var link = ugcb.Tag as Control;
                        if (link != null && !link.IsDisposed) link.Visible = ugcb.Checked;
                    }

                    if (!_timer.Enabled) RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // Right click scrolls to the subview only when it is shown; each click also
                    // refreshes once when polling is off.
                    var link = ugcb.Tag as Control;
                    if (link != null && link.Visible && !link.IsDisposed) FocusControl(link);
                    if (!_timer.Enabled) RefreshMany();
                }
            };
            return ugcb;
        }
        /// <summary>
        /// Scrolls pSubunits so the subview is in view, using its position relative to the viewport
        /// (prev.Top + flp.Top + padding), where flp.Top is negative once scrolled.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null) return;

            var then = pSubunits;
            var flp = flpSubunits;

            // When the top is above the viewport, or the subview is at least as tall as it, the
            // subview's top is aligned with the viewport's top.
            if (prev.Top + flp.Top + flp.Padding.Vertical < 0 || prev.Height >= then.Height)
            {
                var calc = prev.Top + flp.Top + flp.Padding.Vertical + then.VerticalScroll.Value;
                var next = calc;

                // The target is capped at Maximum minus the viewport height.
                if (next > then.VerticalScroll.Maximum - then.Height) next = then.VerticalScroll.Maximum - then.Height;

                if (next != then.VerticalScroll.Value)
                {
                    then.AutoScroll = false;
                    then.VerticalScroll.Value = next;
                    then.AutoScroll = true;
                }
            }
            else if (prev.Bottom + flp.Top + flp.Padding.Vertical > then.Height)
            {
                // When the bottom is below the viewport, its bottom is aligned with the viewport's
                // bottom. Example: Bottom 800, flp.Top -100, no padding, scroll 100 and height 484
                // give 800 - 100 + 100 - 484 = 316.
                var calc = prev.Bottom + flp.Top + flp.Padding.Vertical + then.VerticalScroll.Value - then.Height;
                var next = calc;

                if (next > then.VerticalScroll.Maximum - then.Height) next = then.VerticalScroll.Maximum - then.Height;

                if (next != then.VerticalScroll.Value)
                {
                    then.AutoScroll = false;
                    then.VerticalScroll.Value = next;
                    then.AutoScroll = true;
                }
            }
        }

        #endregion

        #region <<Shrink & Expand>> - All Place Holders (UI)

        /// <summary>
        /// Changes only subviews whose Shrinking differs from the request, walking links in
        /// TabIndex order, so untouched subviews get no redundant assignment.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls.OfType<UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubview })
                .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null && f.View.Shrinking != shrunk)
                .ToList()
                .ForEach(f => f.View.Shrinking = shrunk);
        }
        /// <summary>
        /// A refresh follows only when polling is off, since the timer will otherwise refresh soon.
        /// </summary>
        private void UbExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject) { CollapseAll(false); }
            if (!_timer.Enabled) RefreshMany();
        }
        private void UbCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject) { CollapseAll(true); }
            if (!_timer.Enabled) RefreshMany();
        }

        #endregion

        #region Dispose & AppleCode

        /// <summary>
        /// Disposes the timer here as well as in OnHandleDestroyed, so it is released even if no
        /// handle was ever created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            if (disposing && (_timer != null)) _timer.Dispose();

            base.Dispose(disposing);
        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserButtonSide ubCollapseAll;
        private LanvoNix.Presentation.UserButtonSide ubExpandAll;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.ComboBox cboAggr;
        private LanvoNix.Presentation.UserTextBox utbStime;
        private LanvoNix.Presentation.UserTextBox utbEtime;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private LanvoNix.Presentation.UserTextBox utbAggr;
        /// <summary>
        /// Scrolling viewport that holds flpSubunits; FocusControl works with its scroll values.
        /// </summary>
        private System.Windows.Forms.Panel pSubunits;
        /// <summary>
        /// Side strip of module links, one per subview, kept in the same order as flpSubunits.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpController;
        private LanvoNix.Presentation.UserLabel userShapeSplit2;
        private LanvoNix.Presentation.UserLabel userShapeSplit1;
        private LanvoNix.Presentation.UserLabel userShape1;
        private LanvoNix.Presentation.UserGroupLabel usTitleDI;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The 100 ms interval matches the "Auto Polling ( 100 ms )" checkbox text; the timer is
        /// enabled and disabled only through cbAutoRefresh.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(100D);
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.cboAggr = new System.Windows.Forms.ComboBox();
            this.pSubunits = new System.Windows.Forms.Panel();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitleDI = new LanvoNix.Presentation.UserGroupLabel();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbEtime = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbStime = new LanvoNix.Presentation.UserTextBox();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.ubExpandAll = new LanvoNix.Presentation.UserButtonSide();
            this.ubCollapseAll = new LanvoNix.Presentation.UserButtonSide();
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
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(1067, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // cboAggr
            // 
            this.cboAggr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAggr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAggr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAggr.FormattingEnabled = true;
            this.cboAggr.ItemHeight = 17;
            this.cboAggr.Location = new System.Drawing.Point(295, 30);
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
            this.pSubunits.Location = new System.Drawing.Point(97, 59);
            this.pSubunits.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(1067, 484);
            this.pSubunits.TabIndex = 18;
            // 
            // flpController
            // 
            this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.flpController.Location = new System.Drawing.Point(12, 86);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(77, 457);
            this.flpController.TabIndex = 17;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Location = new System.Drawing.Point(12, 59);
            this.usTitleDI.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new System.Drawing.Size(77, 27);
            this.usTitleDI.TabIndex = 16;
            this.usTitleDI.Text = "Modules";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new System.Drawing.Point(667, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new System.Drawing.Size(70, 25);
            this.userShapeSplit2.TabIndex = 11;
            this.userShapeSplit2.Text = "Frame Start ~ End Time";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(427, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(85, 25);
            this.userShapeSplit1.TabIndex = 8;
            this.userShapeSplit1.Text = "Fetched Index & Aggregation";
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbAggr.Location = new System.Drawing.Point(567, 30);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new System.Drawing.Size(88, 23);
            this.utbAggr.TabIndex = 10;
            // 
            // utbEtime
            // 
            this.utbEtime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEtime.DefaultText = "";
            this.utbEtime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEtime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbEtime.Location = new System.Drawing.Point(837, 30);
            this.utbEtime.Name = "utbEtime";
            this.utbEtime.ReadOnly = true;
            this.utbEtime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEtime.Size = new System.Drawing.Size(90, 23);
            this.utbEtime.TabIndex = 13;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbIndex.Location = new System.Drawing.Point(518, 30);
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
            this.utbStime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbStime.Location = new System.Drawing.Point(743, 30);
            this.utbStime.Name = "utbStime";
            this.utbStime.ReadOnly = true;
            this.utbStime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStime.Size = new System.Drawing.Size(90, 23);
            this.utbStime.TabIndex = 12;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.IsSplit = true;
            this.userShape1.Location = new System.Drawing.Point(219, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShape1.Size = new System.Drawing.Size(70, 25);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Aggregation Selection";
            // 
            // ubExpandAll
            // 
            this.ubExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubExpandAll.BorderCorner = ((byte)(1));
            this.ubExpandAll.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ubExpandAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.ubExpandAll.Location = new System.Drawing.Point(1082, 30);
            this.ubExpandAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.ubExpandAll.Name = "ubExpandAll";
            this.ubExpandAll.Offset = new System.Drawing.Point(0, 1);
            this.ubExpandAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubExpandAll.Size = new System.Drawing.Size(65, 11);
            this.ubExpandAll.TabIndex = 14;
            this.ubExpandAll.TabStop = false;
            this.ubExpandAll.Text = "Expand All";
            this.ubExpandAll.Click += new System.EventHandler(this.UbExpandAll_Click);
            // 
            // ubCollapseAll
            // 
            this.ubCollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCollapseAll.BorderCorner = ((byte)(1));
            this.ubCollapseAll.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ubCollapseAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.ubCollapseAll.Location = new System.Drawing.Point(1082, 42);
            this.ubCollapseAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.ubCollapseAll.Name = "ubCollapseAll";
            this.ubCollapseAll.Offset = new System.Drawing.Point(0, 1);
            this.ubCollapseAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCollapseAll.Size = new System.Drawing.Size(65, 11);
            this.ubCollapseAll.TabIndex = 15;
            this.ubCollapseAll.TabStop = false;
            this.ubCollapseAll.Text = "Collapse All";
            this.ubCollapseAll.Click += new System.EventHandler(this.UbCollapseAll_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(97, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1157, 4);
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
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1166, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.pBottom.Size = new System.Drawing.Size(1176, 48);
            this.pBottom.TabIndex = 19;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 100 ms )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(1064, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.usBottom.BorderCorner = ((byte)(0));
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1152, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1176, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            // 
            // MeasView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleDI);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbEtime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbStime);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.cboAggr);
            this.Controls.Add(this.ubExpandAll);
            this.Controls.Add(this.ubCollapseAll);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MeasView";
            this.Size = new System.Drawing.Size(1176, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
