/*
 * A user control for viewing and editing the IDC channel settings of a set of A2300 devices in one
 * grid bound to a BindingList of ConfigIDCChannel rows. AssignMany records the device addresses,
 * RefreshMany reads every device through GetLambda and rebuilds the grid in FillGridView, and
 * ApplyMany diffs the edited rows against fresh device reads in GetChangesLambda before SetLambda
 * writes them back. Grid events format the enum columns as text, parse the numeric columns through
 * range providers, and show a range tooltip on entry. Right-click and double-click popups edit
 * several selected cells at once. ApplyMany, RefreshMany and the close button share one lock
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300IDCSetup : UserControl, IPollable
    {
        /// <summary>
        /// Running counter shared by the Apply and Refresh status lines, so the "#n" shown in
        /// usBottom counts both kinds of action together.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany and ubClose_Click, so those three are not entered
        /// at the same time from different threads.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Backing field for IsUserDisposable; its setter also shows or hides the close button.
        /// </summary>
        private bool _isUserDisposable = false;

        /// <summary>
        /// Cell styles copied from ViewConstant: default for the whole grid, editable for columns
        /// the user may change, changed for cells whose value has been altered.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Static range providers, shared by every instance. TryParse uses them to parse typed
        /// input, and GetRange hands them to the tooltip. Threshold is 0 to 0.02, hysteresis 0.0001
        /// to 0.02, averaging interval 1 to 32 and minimum ratio 0 to 100.
        /// </summary>
        private static ProviderSingleNormal _convThr = new ProviderSingleNormal(0.0f, 0.02f);
        private static ProviderSingleNormal _convHys = new ProviderSingleNormal(0.0001f, 0.02f);
        private static ProviderUshort _convInterval = new ProviderUshort(1, 32);
        private static ProviderSingleNormal _convMinMeasure = new ProviderSingleNormal(0.0f, 100.0f);

        /// <summary>
        /// Addresses of the devices this view works on, as last set by AssignMany. Refresh always
        /// reads from this list, and Apply uses it when no explicit retry list is passed.
        /// </summary>
        protected List<String> _lastIPAddress = new List<string>();

        /// <summary>
        /// Orders rows by device address in FillGridView; it compares address strings that may
        /// carry a port.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Rows bound to the grid. FillGridView replaces this list with a new instance, so hold no
        /// reference to an older one.
        /// </summary>
        private BindingList<ConfigIDCChannel> _configs;

        /// <summary>
        /// Popups opened by Common_CellMouseClick: one copies a single typed value to many cells,
        /// and each of the other three picks a value for one enum column.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupAbsoluteValueType> _menuIDCAbsValue;
        private ContextMenu<PopupCurrentRangeType> _menuIDCRange;
        private ContextMenu<PopupEventEdgeType> _menuEventEdge;

        public ViewA2300IDCSetup()
        {
            // The designer must build the columns before the code below styles them.
            InitializeComponent();

            // Each popup reports its result only through its Closing handler. That handler writes
            // the chosen value into the cells stored in the popup's Source.
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;
            _menuIDCAbsValue = new ContextMenu<PopupAbsoluteValueType>();
            _menuIDCAbsValue.Closing += _menuIDCAbsValue_Closing;
            _menuIDCRange = new ContextMenu<PopupCurrentRangeType>();
            _menuIDCRange.Closing += _menuIDCRange_Closing;
            _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            _menuEventEdge.Closing += _menuEventEdge_Closing;

            // ----------------------------------------------------------------

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            // Base grid settings come first so that the default style and header colours below can
            // override them.
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Overrides the designer's row height of 25 for every row created from this template.
            dvSetup.RowTemplate.Height = 27;

            // Bottom alignment keeps the number clear of the mA note that CellPainting draws in
            // the top-left corner of these cells.
            colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

            var fontSmall = new Font(dvSetup.Font.FontFamily, 8.0f);

            colChannel.HeaderCell.Style.Font = fontSmall;
            colUseAbsoute.HeaderCell.Style.Font = fontSmall;
            colCurrentRange.HeaderCell.Style.Font = fontSmall;
            colEvaluation.HeaderCell.Style.Font = fontSmall;
            colConversionLow.HeaderCell.Style.Font = fontSmall;
            colConversionHigh.HeaderCell.Style.Font = fontSmall;
            colThreshold.HeaderCell.Style.Font = fontSmall;
            colHysteresis.HeaderCell.Style.Font = fontSmall;
            colMinMeasuredRatio.HeaderCell.Style.Font = fontSmall;
            colEventEdge.HeaderCell.Style.Font = fontSmall;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The three enum columns are read-only to the grid. Their values change only through
            // the popup menus, which write Cell.Value from code, and ReadOnly does not block that.
            colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCurrentRange.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUseAbsoute.ReadOnly = true;
            colCurrentRange.ReadOnly = true;
            colEventEdge.ReadOnly = true;

            // The editable style marks columns the user can change: the enum columns through
            // popups, the others through typing.
            colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
            colCurrentRange.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionLow.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionHigh.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);
        }

        // --------------------------------------------------------------------

        public bool IsUserDisposable
        {
            // Setting it true shows the close button, which lets the control remove itself from a
            // parent Panel.
            get { return _isUserDisposable; }
            set 
            { 
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Column bindings take their names from property expressions, so a renamed
        /// ConfigIDCChannel property stays in step. The grid starts bound to an empty list until
        /// the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colUseAbsoute.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.UseAbsoluteValue);
            colCurrentRange.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.CurrentRange);
            colEvaluation.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.EvaluationInterval);
            colConversionLow.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.ConversionLow);
            colConversionHigh.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.ConversionHigh);
            colThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Threshold);
            colHysteresis.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Hysteresis);
            colMinMeasuredRatio.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio);
            colEventEdge.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.EventEdge);

            colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.IPAddress);
            colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.SubunitID);
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.ChannelID);

            _configs = new BindingList<ConfigIDCChannel>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Hides any range tooltip left open so it does not outlive the grid.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        // --------------------------------------------------------------------

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Ordered comparison, so the same addresses in a new order count as a change. When the
            // list is unchanged nothing is stored and false is returned, and a null list throws
            // inside SequenceEqual.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            
            // Copies the list so later changes to the caller's list do not reach this view.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the grid's edits to the given devices, or to every address from AssignMany when
        /// ipAddrApply is null. The failure popup calls it again with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<String> newApplyIPAddr = ipAddrApply;
                if (newApplyIPAddr == null) newApplyIPAddr = _lastIPAddress;

                // RunSynchronously executes the delegate on the calling thread, so the Apply
                // button is disabled before the device work starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableExA2300.ApplyChangesManually(
                    newApplyIPAddr,

                    GetChangesLambda,
                    SetLambda,
                    false,
                    (TimeSpan ts, XBatchResult result, bool isChanged) =>
                    {
                        // Status line such as "Apply | #3 | <time> | 120 ms", where the count
                        // comes from the shared _count and the milliseconds from the batch timing.
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // When nothing was changed the button is re-enabled but there is no retry
                        // prompt and no read-back.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox pop = new FormPopupBox();
                            pop.Ctrl = new PanelRetry() { BatchResult = result };
                            pop.StartPosition = FormStartPosition.CenterParent;

                            // Yes in the retry popup re-applies only to the addresses in
                            // result.Fail. The grid rows for those devices are read again as they
                            // are now.
                            if (pop.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                        }
                        else
                        {
                            // Blocks the current thread for one second before the read-back that
                            // follows.
                            System.Threading.Thread.Sleep(1000);

                            // Reads back from every address in _lastIPAddress, not only the ones
                            // just written, so the whole grid is rebuilt from device values.
                            WatchableExA2300.RefreshManually(
                                _lastIPAddress,
                                GetLambda,
                                (List<Wrapper<List<ConfigIDCChannel>>> data, TimeSpan tts) => FillGridView(data));
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the IDC settings of every assigned device and rebuilds the grid. The loading
        /// indicator stays visible and the Refresh button disabled until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableExA2300.RefreshManually(
                    _lastIPAddress,
                    GetLambda,
                    (List<Wrapper<List<ConfigIDCChannel>>> data, TimeSpan ts) =>
                    {
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);

                        // 포맷 문제가 발생할 경우 그냥 무시하고 다시 액션하기
                        AResult.Try(
                            () => 
                            {
                                FillGridView(data);
                            }, true);

                        // Runs after the Try wrapper, so the button comes back even when filling
                        // the grid fails.
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        // --------------------------------------------------------------------

        private List<ConfigIDCChannel> GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for any client that is not an A2300Device.
            A2300Device tv = (A2300Device)d;
            return tv.GetConfigIDCChannelList();
        }

        /// <summary>
        /// Builds the list of differences for one device. It reads the device's current channels
        /// (src), takes the grid rows with the same address (dst), and compares them pair by pair
        /// for each (SubunitID, ChannelID) found on either side.
        /// </summary>
        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            List<ConfigIDCChannel> srcList = GetLambda(d);
            // Stamps the address on each freshly read row so it matches the string FillGridView
            // put on the grid rows.
            foreach (ConfigIDCChannel config in srcList) config.IPAddress = ipAddr;

            // 편집용 그리드의 있는 것들만 검사

            List<ConfigIDCChannel> dstList = _configs.Where(f => f.IPAddress == ipAddr)
                .OfType<ConfigIDCChannel>().Where(f => f != null).ToList();

            // Union of the keys from both sides. Anonymous types compare by value, so Distinct
            // drops duplicates. A channel present on only one side still gets an entry, with the
            // other side null from FirstOrDefault.
            var idxList = srcList.Select(f => new { f.SubunitID, f.ChannelID })
                .Concat(dstList.Select(f => new { f.SubunitID, f.ChannelID })).Distinct().OrderBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();

            // Comparison values pass through TryFormat, so the three enum properties are compared
            // and shown as their display text, and every other property goes through unchanged.
            WatchableExA2300.OnParseDelegate<ConfigIDCChannel> lambdaParse = (ConfigIDCChannel config, string propName, object ssrc) =>
            {
                object s;
                return TryFormat(config, propName, ssrc, out s) ? s : ssrc;
            };

            List<XChangesForA2300> accumulated = new List<XChangesForA2300>();

            int j = 0;
            const int TID = 1000;
            foreach (var idx in idxList)
            {
                var src = srcList.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
                var dst = dstList.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();

                String title = String.Format("Chnl {0}", idx.ChannelID);
                var lst = WatchableExA2300.GetChangesBetween<ConfigIDCChannel>(src, dst, idx.SubunitID, title, j, lambdaParse, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (lst.Count > 0) accumulated.AddRange(lst);

                // Each channel pair gets the next offset passed to GetChangesBetween: 0, 1000,
                // 2000 and so on in sorted key order.
                j += TID;
            }

            return accumulated;
        }

        /// <summary>
        /// Writes the grid rows for one device, grouped by SubunitID, with one SetConfigIDCChannel
        /// call per subunit. For example, rows for subunit 1 channels 1 and 2 plus subunit 2
        /// channel 1 make two calls.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();

            var dstList = _configs.Where(f => f.IPAddress == ipAddr)
                .GroupBy(f => f.SubunitID).Select(f => new { SubunitID = f.Key, Configs = f.ToList() }).ToList();

            A2300Device dv = (A2300Device)d;

            // Both unlock calls run before any write.
            dv.UnlockControl();
            dv.UnlockSetup();

            foreach (var fx in dstList) dv.SetConfigIDCChannel(fx.SubunitID, fx.Configs);
        }

        /// <summary>
        /// Replaces the grid contents with freshly read data. Each row gets its device address,
        /// null rows are dropped, and the result is sorted by address, then subunit, then channel.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigIDCChannel>>> data)
        {
            foreach (Wrapper<List<ConfigIDCChannel>> wrap in data)
            {
                // The address comes from the wrapper. GetChangesLambda and SetLambda later select
                // grid rows by this value.
                foreach (ConfigIDCChannel config in wrap.Data) config.IPAddress = wrap.IPAddress;
            }
            
            List<ConfigIDCChannel> sortedConfigs = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();

            // Binding to a new list rebuilds the rows from the device data, replacing any
            // unapplied edits.
            _configs = new BindingList<ConfigIDCChannel>(sortedConfigs);
            dvSetup.DataSource = _configs;

            // Clears the selection that binding sets on the first cell, so no cell looks picked
            // after a refresh.
            dvSetup.ClearSelection();
        }

        // --------------------------------------------------------------------

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applying needs both a Yes on the warning box and an OK from the password check.
            // Cancelling either one does nothing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) { return; }
            if (UserAuthority.CheckPassword() != DialogResult.OK) { return; }

            ApplyMany();
        }

        /// <summary>
        /// The control removes and disposes itself only when hosted directly in a Panel. Under any
        /// other parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        // --------------------------------------------------------------------

        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the allowed range next to the entered cell, but only for a single selected,
        /// editable, bound cell whose column has a range provider. The finally block hides the
        /// tooltip on every early return.
        /// </summary>
        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool notShown = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                ConfigIDCChannel config = cell.OwningRow.DataBoundItem as ConfigIDCChannel;
                if (config == null) return;

                IParseProviderRange iRange = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (iRange == null) return;
                notShown = false;

                Rectangle displayRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid. Offsetting by the grid's position
                // turns it into panel1 coordinates, which is where the tooltip is anchored.
                displayRect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, displayRect, iRange);
            }
            finally
            {
                if (notShown) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Enum columns are shown as their display text. For other columns FormattingApplied stays
        /// false and e.Value is left as it was, so the grid formats them normally.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigIDCChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
            if (config == null) return;

            object dest;

            bool applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// A right-click on a data cell opens the matching popup. Header clicks and other buttons
        /// are ignored.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Double-click calls the same routine with isDoubleClick true, which opens only the enum
        /// popups. For editable columns it returns, leaving the grid's own edit behaviour.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells paint their background, then ViewConstant's header drawing, then the
            // text and borders on top.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Body cells paint normally first, then overlays are drawn on top: a combo marker
                // for enum values and an mA note for the minimum ratio column.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                
                if (cell.Value.GetType().IsEnum)
                {
                    // 0 - 조건 - 값이 Enum이면..

                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                String prop = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (prop == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio))
                {
                    // MinMeasuredRatio필드 특화코드

                    ConfigIDCChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
                    if (config == null) return;

                    // The ratio is taken as a percentage of a 20 mA span. For example, 25 gives 20
                    // × 25 / 100 = 5.00, drawn as "5.00 mA" with a thin space in small text at the
                    // cell's top-left.
                    const int rangeLength = 20;

                    float mA = rangeLength * (float)config.MinMeasuredRatio / 100.0f;
                    string txt = string.Format("{0:F2}\u2009mA", mA);
                    using (SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat sf = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    })
                    using (Font fontSmall = new Font(dv.Font.FontFamily, 8.0f))
                    {
                        e.Graphics.DrawString(txt, fontSmall, brush, e.CellBounds, sf);
                    }
                }
            }
        }

        /// <summary>
        /// Typed text in the four numeric columns is converted by its range provider. Other columns
        /// report ParsingApplied false and keep the grid's own parsing.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigIDCChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
            if (config == null) return;

            object dest;

            bool applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Any value change marks the cell with the changed style, whether it came from typing or
        /// from a popup. FillGridView rebuilds the rows, and the new rows do not carry this mark.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the edit box's context menu with the empty one, so right-clicking while
            // typing shows nothing there.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        // --------------------------------------------------------------------

        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only an item click applies a value. Closing by any other reason leaves the cells
            // untouched.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var ss = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (ss == null) return;

            foreach (var cls in ss)
            {
                // Read-only cells are skipped here, so a value copied to many cells never lands on
                // the address, ID or enum columns.
                if (cls.ReadOnly) continue;

                ConfigIDCChannel config = cls.OwningRow.DataBoundItem as ConfigIDCChannel;
                if (config == null) continue;

                object dest;
                // The popup was seeded with the clicked cell's formatted text. TryParse runs that
                // text through the range provider for numeric columns and passes it on unchanged
                // for the others.
                TryParse(config, cls.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cls.Value = dest;
            }
        }

        private void _menuIDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var ss = _menuIDCAbsValue.InnerControl.Source as List<DataGridViewCell>;
            if (ss == null) return;

            // Writes the chosen enum to every cell gathered when the popup opened. ReselectRow has
            // already limited those cells to the clicked column.
            foreach (var cls in ss) cls.Value = _menuIDCAbsValue.InnerControl.Value;
        }

        private void _menuIDCRange_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var ss = _menuIDCRange.InnerControl.Source as List<DataGridViewCell>;
            if (ss == null) return;

            foreach (var cls in ss) cls.Value = _menuIDCRange.InnerControl.Value;
        }

        private void _menuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var ss = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
            if (ss == null) return;

            foreach (var cls in ss) cls.Value = _menuEventEdge.InnerControl.Value;
        }

        /// <summary>
        /// Opens the popup that fits the clicked cell. Editable columns get the copy-one-value
        /// popup, which opens on right-click only. Read-only columns get the popup for their enum
        /// type, if there is one. Cells that are being edited or that hold null are ignored, and so
        /// are read-only cells with no enum value, such as the address cells.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var currVal = cell.Value;

            // Screen rectangle of the clicked cell: the screen mouse position minus the click
            // offset inside the cell gives the cell's corner, and the column width and row height
            // give its size.
            Rectangle rc = new Rectangle(
                Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type valueType = cell.Value.GetType();

            // Collected after ReselectRow, so it holds only cells in the clicked column.
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = source;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rc);
            }
            else
            {
                if (valueType == typeof(AbsoluteValueType))
                {
                    _menuIDCAbsValue.InnerControl.Source = source;
                    _menuIDCAbsValue.InnerControl.Value = (AbsoluteValueType)currVal;
                    _menuIDCAbsValue.Show(rc);
                }
                else if (valueType == typeof(CurrentRangeType))
                {
                    _menuIDCRange.InnerControl.Source = source;
                    _menuIDCRange.InnerControl.Value = (CurrentRangeType)currVal;
                    _menuIDCRange.Show(rc);
                }
                else if (valueType == typeof(EventEdgeType))
                {
                    _menuEventEdge.InnerControl.Source = source;
                    _menuEventEdge.InnerControl.Value = (EventEdgeType)currVal;
                    _menuEventEdge.Show(rc);
                }
            }
        }

        /// <summary>
        /// A click on an unselected cell makes it the only selected and current cell. A click
        /// inside the selection keeps only the selected cells in the clicked column. For example,
        /// with cells in columns 4 to 6 of rows 2 to 4 selected, clicking column 5 row 3 leaves
        /// column 5 rows 2 to 4.
        /// </summary>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            DataGridViewCell cellClicked = dv[columnIndex, rowIndex];
            bool isSelected = dv.SelectedCells.Contains(cellClicked);
            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cellClicked;
                cellClicked.Selected = true;
            }
            else
            {
                // MultiSelect에서 클릭 한 항목만 Select를 보이게 하자.
                var prev = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cls in prev) cls.Selected = (cls.ColumnIndex == columnIndex);
            }
        }

        // --------------------------------------------------------------------

        private static bool TryParse(ConfigIDCChannel config, String propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Threshold))
            {
                dest = _convThr.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Hysteresis))
            {
                dest = _convHys.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.EvaluationInterval))
            {
                dest = _convInterval.ParseHandler(src);
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio))
            {
                dest = _convMinMeasure.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns the three enum properties into display text. A null or non-matching value falls
        /// back to Disable, FourToTwenty or Off before conversion. EventEdge uses the plain enum
        /// name.
        /// </summary>
        private static bool TryFormat(ConfigIDCChannel config, String propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.UseAbsoluteValue))
            {
                dest = ((src as AbsoluteValueType?) ?? AbsoluteValueType.Disable).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.CurrentRange))
            {
                dest = ((src as CurrentRangeType?) ?? CurrentRangeType.FourToTwenty).ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.EventEdge))
            {
                dest = ((src as EventEdgeType?) ?? EventEdgeType.Off).ToString();
                return true; 
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Gives the range provider for a numeric property, the same one TryParse uses. It returns
        /// null for any other property, and CellEnter then hides the tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigIDCChannel config, String propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Threshold)) return _convThr;
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.Hysteresis)) return _convHys;
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.EvaluationInterval)) return _convInterval;
            if (propName == BizBinding.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio)) return _convMinMeasure;
            return null;
        }
    }
}
