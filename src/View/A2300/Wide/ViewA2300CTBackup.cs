/*
 * Shows kWh, kVARh and kVAh values for the subunits of one or more A2300 devices in an editable
 * grid, and reads them from or writes them back to each device. AssignMany stores the address
 * list. RefreshMany reads every stored address through WatchableExA2300.RefreshManually, and
 * FillGridView rebinds the grid. ApplyMany compares the grid rows with fresh device reads through
 * GetChangesLambda, and SetLambda writes each endpoint's rows. The bound list _configs is the
 * shared state: the grid edits it, and both lambdas filter it by endpoint address. Cell
 * formatting, parsing, the range tooltip and the same-value menu all send the five energy columns
 * through one static number provider, so display and entry share its bounds.
 */
namespace LanvoNix.View.A2300.Wide
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2300;
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.A2300.Popups;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.A3700;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// The attribute hides this view from the designer toolbox. Callers hand it addresses through
    /// AssignMany, then call RefreshMany or ApplyMany.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300CTBackup : UserControl, IPollable
    {
        /// <summary>
        /// Running counter shown in the footer. Refresh and apply both pre-increment it, so it
        /// counts every completed operation of either kind.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock object taken by ApplyMany, RefreshMany and the close handler, so that two of these
        /// calls don't enter their bodies at the same time.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Addresses last accepted by AssignMany. RefreshMany reads all of them, and ApplyMany uses
        /// them when no explicit list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Styles taken from ViewConstant in the constructor: the default style for all cells, the
        /// editable style for the energy columns, and the changed style for cells the user has
        /// edited.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by their IPAddress string when FillGridView sorts the flattened device data.
        /// </summary>
        private ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Rows bound to the grid, so edits land here. GetChangesLambda and SetLambda filter this
        /// list by endpoint address to get the values to compare and write. FillGridView swaps in a
        /// new list rather than clearing this one.
        /// </summary>
        private BindingList<BackupDataCT> _configs;
        /// <summary>
        /// Popup that writes one value into every selected cell; its Closing handler does the
        /// actual write.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// Shared by all instances. It formats, parses and supplies the tooltip range for the five
        /// energy columns, bounded from 0 through 999999999.
        /// </summary>
        private static ProviderUintNumber _convEnergy = new ProviderUintNumber(0, 999999999u);

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }
        private bool _isUserDisposable = false;

        /// <summary>
        /// Gives every cell the default style. The five energy columns get the editable style, a
        /// smaller 8 pt header font and right alignment. The same-value menu is created here, so
        /// its Closing handler is wired once for the control's lifetime.
        /// </summary>
        public ViewA2300CTBackup()
        {
            this.InitializeComponent();
            this._menuSameValue = new ContextMenu<PopupSameValue>();
            this._menuSameValue.Closing += this._menuSameValue_Closing;
            this._styleEditable = ViewConstant.StyleEditable;
            this._styleDefault = ViewConstant.StyleDefault;
            this._styleChanged = ViewConstant.StyleChanged;
            this._comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(this.dvBackup, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            this.dvBackup.DefaultCellStyle.ApplyStyle(this._styleDefault);
            this.dvBackup.EnableHeadersVisualStyles = false;
            this.dvBackup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvBackup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            var col8ptFontFamily = new Font(this.dvBackup.Font.FontFamily, 8f);
            this.colKWhReceived.HeaderCell.Style.Font = col8ptFontFamily;
            this.colKWhDelivered.HeaderCell.Style.Font = col8ptFontFamily;
            this.colKVARhReceived.HeaderCell.Style.Font = col8ptFontFamily;
            this.colKVARhDelivered.HeaderCell.Style.Font = col8ptFontFamily;
            this.colKVAh.HeaderCell.Style.Font = col8ptFontFamily;
            this.colKWhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colKWhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colKVARhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colKVARhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colKVAh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colKWhReceived.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colKWhDelivered.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colKVARhReceived.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colKVARhDelivered.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colKVAh.DefaultCellStyle.ApplyStyle(this._styleEditable);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Column-to-property bindings come from the BackupDataCT property names and are set
            // before the list becomes the data source, so the columns bind by those names when
            // rows arrive.
            this.colIPAddr.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.IPAddress);
            this.colSubunitID.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.SubunitID);
            this.colModel.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.ModelName);
            this.colFeeder.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.FeederID);
            this.colKWhReceived.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Received);
            this.colKWhDelivered.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Delivered);
            this.colKVARhReceived.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Received);
            this.colKVARhDelivered.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Delivered);
            this.colKVAh.DataPropertyName = BizBinding.GetPropertyName<BackupDataCT>(f => f.KVAh);

            // Starts empty; rows only appear after a refresh fills the grid.
            this._configs = new BindingList<BackupDataCT>();
            this.dvBackup.DataSource = this._configs;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Closes any range tooltip the grid opened, so it doesn't stay on screen after this
            // control's handle is gone.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false and keeps the stored list when the new list has the same addresses in the
        /// same order; otherwise it stores a copy and returns true. The comparison is positional,
        /// so [A, B] after [A, B] gives false while [B, A] gives true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(this._lastIPAddress))
            {
                return false;
            }

            // A copy, so later changes to the caller's list don't alter what refresh and apply
            // use.
            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Multithread Conflict 방지.
            lock (this._syncObject)
            {
                // With no argument, the whole stored list is written; the retry path passes only
                // the failed addresses.
                var test = ipAddrApply ?? this._lastIPAddress;

                // The delegate runs synchronously, so the Apply button is disabled before the
                // batch starts.
                new Task(() =>
                {
                    // 설정하면, (Tab)Key로 Focus가 Root까지 도달하지 않고...
                    this.usApply.Enabled = false;
                    this.userLoading.Enabled = true;

                }).RunSynchronously();

                // XBatch 일괄 명령.
                WatchableExA2300.ApplyChangesManually(
                    test,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    (ts, result, isChanged) =>
                    {
                        // The completion callback gets the elapsed time, the batch result and
                        // whether any change was found. For a third operation that took 812.4 ms,
                        // the footer shows "#3" and "812 ms" because of the f0 format. The button
                        // and spinner are restored before the early return, so they come back even
                        // when nothing changed.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled = true;
                        this.usApply.Focus();
                        this.userLoading.Enabled = false;

                        // 변경사항이 하나도 없다면, 종료.
                        if (!isChanged) return;

                        // Any failed address opens a retry dialog. Yes runs ApplyMany again with
                        // only result.Fail; any other answer leaves the grid as it is, without
                        // re-reading.
                        if (result.Fail.Count > 0)
                        {                            
                            var popup = new FormPopupBox();
                            popup.Ctrl = new PanelRetry { BatchResult = result };
                            popup.StartPosition = FormStartPosition.CenterParent;

                            // [Yes] 실패한 IP들만 다시 쓰기.
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                // The grid rows of the failed endpoints are compared and written
                                // again as they stand at this moment.
                                this.ApplyMany(result.Fail);
                            }
                            // [No] 새로고침하지 않음. 조금 전에 수행한 결과를 그대로 유지.
                            else
                            {
                            }
                        }
                        else
                        {
                            // Waits one second, then re-reads every stored address, not only the
                            // ones written, and rebuilds the grid from that data.
                            Thread.Sleep(1000);

                            // 명령을 성공적으로 수행했다면, 
                            WatchableExA2300.RefreshManually(
                                this._lastIPAddress,
                                GetLambda,
                                (data, tts) =>
                                {
                                    this.FillGridView(data);
                                }
                            );
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Reads every stored address and rebuilds the grid. The Refresh button stays disabled and
        /// the spinner visible until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            // Multithread Confliect 방지.
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;

                }).RunSynchronously();

                WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, (data, ts) => 
                {
                    // The footer and counter update before the grid fill, and the button and
                    // spinner are restored after it.
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                    AResult.Try(() => 
                    {
                        this.FillGridView(data);
                    }, true);

                    this.usReset.Enabled = true;
                    this.usReset.Focus();
                    this.userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Reads the device's backup list and drops rows whose model name equals the display string
        /// of the A2304 subunit type, so those subunits never reach the grid or the comparison. The
        /// argument must be an A2300Device, or the cast throws.
        /// </summary>
        private List<BackupDataCT> GetLambda(ModbusTcpClient d)
        {
            var t = (A2300Device)d;
            var items = t.GetBackupDataList()
                .Where(f => f.ModelName != ManagedSubunitType.A2304.ToDisplayString())
                .ToList();

            return items;
        }

        private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            // o/w : A2300Device에서 FeederIndex를 참고하여 호출하면 남은 Subunit만 참조 가능하지만, 현재 Index는 편집중이라 비교불가.
            // o/w : 신규 ID를 기준으로 비교해야만 어떤 피더가 변경되었는지 확인가능.
            var ipAddr = d.IpEndpoint.ToAddressString();

            // Device rows get the endpoint address written into them, so both sides of the
            // comparison carry the same address string.
            var f1 = GetLambda(d);
            foreach (var item in f1) item.IPAddress = ipAddr;

            // 원본인 설정창을 추려낸 다음
            var f2 = this._configs
                .Where(f => f.IPAddress == ipAddr)       // 이번에 통신으로 받아온 (ipAddr)와 같은 것만 차별하되
                .OfType<BackupDataCT>()
                .Where(f => f != null)
                .ToList();

            // Distinct( (신규 ID[4], 구형 FeederType) )
            var idxs = f1.Select(f => new { f.SubunitID, f.FeederID })
                .Concat(f2.Select(f => new { f.SubunitID, f.FeederID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.FeederID)
                .ToList();

            // Compares values in display form. Energy properties go through the number provider
            // and the feeder through its display string; anything TryFormat doesn't handle is
            // passed back unchanged.
            object formatFunc_BackupData (BackupDataCT config, string propName, object ssrc)
            {
                if (TryFormat(config, propName, ssrc, out var obj)) return obj;
                else return ssrc;
            }

            // Keys are the distinct (SubunitID, FeederID) pairs from both the device read and this
            // endpoint's grid rows, in ascending order. Anonymous types compare by value, so a
            // pair present on both sides appears once. If the device has subunits 1 and 2 and the
            // grid has 2 and 3, three keys are checked.
            var results = new List<XChangesForA2300>();
            foreach (var idx in idxs)
            {
                // Null when the device has no row for this key.
                var src = f1
                    .Where(f => f.SubunitID == idx.SubunitID && f.FeederID == idx.FeederID)
                    .FirstOrDefault();

                // Null when the grid has no row for this key, so either side of the comparison may
                // be missing.
                var dest = f2
                    .Where(f => f.SubunitID == idx.SubunitID && f.FeederID == idx.FeederID)
                    .FirstOrDefault();

                // Each pair is compared with its values passed through formatFunc_BackupData. The
                // feeder is given as its display string, with a fixed 0 argument and the
                // BrowsableAttribute ignore option.
                var r3 = (WatchableExA2300.GetChangesBetween(src, dest, idx.SubunitID, idx.FeederID.ToDisplayString(), 0, formatFunc_BackupData, IgnoreComparisonType.BrowsableAttribute))
                    .ToList();

                // Only keys that yielded differences add entries, so an empty result means nothing
                // on this endpoint differs.
                if (r3.Count > 0) results.AddRange(r3);
            }
            return results;
        }

        /// <summary>
        /// Sends the grid rows whose address matches this endpoint to the device, after both unlock
        /// calls have been made on it. The cast requires an A2300Device.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            // o/w : A2300Device에서 FeederIndex를 참고하여 호출하면 남은 Subunit만 참조 가능하지만, 현재 Index는 편집중이라 비교불가.
            // o/w : 신규 ID를 기준으로 비교해야만 어떤 피더가 변경되었는지 확인가능.
            var ipAddr = d.IpEndpoint.ToAddressString();

            var items = this._configs
                .Where(f => f.IPAddress == ipAddr)       // 이번에 통신으로 받아온 (ipAddr)와 같은 것만 차별하되
                .ToList();

            var t = (A2300Device)d;
            t.UnlockControl();
            t.UnlockSetup();
            t.UpdateSubunitBackupData(items);
        }

        /// <summary>
        /// Stamps each device's rows with that device's address and flattens them. It then drops
        /// nulls and orders by address with the IP comparer, then by subunit ID, then by feeder. A
        /// new BindingList replaces the bound one, so the grid rebuilds its rows, and the per-cell
        /// changed styles from earlier edits don't carry over.
        /// </summary>
        private void FillGridView(List<Wrapper<List<BackupDataCT>>> data)
        {
            foreach (var wrapper in data)
            {
                foreach (var item in wrapper.Data) item.IPAddress = wrapper.IPAddress;
            }

            var source = data.SelectMany(f => f.Data)
                .OfType<BackupDataCT>()
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, this._comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.FeederID)
                .ToList();

            this._configs = new BindingList<BackupDataCT>(source);
            this.dvBackup.DataSource = this._configs;
            this.dvBackup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// The write needs both the warning confirmed and the password accepted; either refusal
        /// returns before anything is sent.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }

        /// <summary>
        /// Only acts when hosted directly in a Panel. It then removes itself from that panel and
        /// disposes, under the same lock as refresh and apply.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Multithread Conflict 방지.
            lock (this._syncObject)
            {
                if (!(this.Parent is Panel p)) return;
                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void dvBackup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the range tooltip that CellEnter may have shown for the edited cell.
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the allowed range next to a single editable energy cell. isTouched stays true on
        /// every early return, so the finally block hides any tooltip left from a previous cell. It
        /// turns false only when a new tooltip is about to be shown.
        /// </summary>
        private void dvBackup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            var isTouched = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                // 여러 셀(Cell) 선택된 상황이면, 설명X
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var config = cell.OwningRow.DataBoundItem as BackupDataCT;
                if (config == null) return;

                var range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                // Yep, Touched. 이제 매개변수 설정만 남음.
                isTouched = false;

                // The cell rectangle is relative to the grid, so it is shifted by the grid's
                // position to become relative to panel1, where the tooltip is anchored.
                var rt = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rt.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.panel1, rt, range);
            }
            finally
            {
                if (isTouched) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Energy and feeder columns get custom display text. For other columns, TryFormat returns
        /// false and the grid formats the value itself.
        /// </summary>
        private void dvBackup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Visualize 조건 배제.
            // ○ (1) Source가 없을 때.
            // ○ (2) Column | Row 인덱스가 음수일 때.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (!(sender is DataGridView dv)) return;

            // (3) Bound Item -> Event Arguments 형변환에 실패했을 때.
            if (!(dv.Rows[e.RowIndex].DataBoundItem is BackupDataCT config)) return;

            var result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var destValue);

            // null이 들어가도 괜찮음.
            e.Value = destValue;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Right-click handling opens the same-value menu over the clicked cell. Cells being edited
        /// and cells with null values are skipped. Read-only cells are skipped too, unless their
        /// value is an enum; even then, the menu opens only when the column isn't read-only.
        /// </summary>
        private void dvBackup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            if (!(sender is DataGridView dv)) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            // 셀 크기와 적당한 rect 생성
            var rt = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // 마우스로 셀 클릭 시, 해당 셀을 Current로 만들기.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // 복수로 선택된 셀 목록들을 참조
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The menu receives the selected cells, the clicked cell's displayed text and the
            // column header. rt is built from the screen mouse position minus the click offset, so
            // a click 20 px into a cell at screen x 500 gives x 480, which places the menu over
            // the clicked cell.
            if (!this.dvBackup.Columns[e.ColumnIndex].ReadOnly)
            {
                this._menuSameValue.InnerControl.Source = cells;
                this._menuSameValue.InnerControl.Value = cell.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = this.dvBackup.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(rt);
            }
        }

        /// <summary>
        /// Only energy columns are converted by the number provider. For the rest, TryParse returns
        /// false and the grid applies its own parsing to the unchanged value.
        /// </summary>
        private void dvBackup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Visualize 조건 배제.
            // ○ (1) Source가 없을 때.
            // ○ (2) Column | Row 인덱스가 음수일 때.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (!(sender is DataGridView dv)) return;

            // (3) Bound Item -> Event Arguments 형변환에 실패했을 때.
            if (!(dv.Rows[e.RowIndex].DataBoundItem is BackupDataCT config)) return;

            var result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var destValue);

            // null이 들어가도 괜찮음.
            e.Value = destValue;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Header cells draw in three passes: the background, then the custom header art, then
        /// content and borders on top, so the header text stays visible. Body cells paint normally.
        /// Handled is set in both branches, so the grid never paints a cell a second time.
        /// </summary>
        private void dvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 취약점 1 : XPTable에서 Column 하나에 Border, 배경색를 모두 지정하려면 Style를 각각 할당해야하지만, DataGridView는 Header만 가능함.
            // 취약점 2 : XPTable과 다르게 KeyDown / Click / Enter 등의 Event들을 설정하는 것이 불가능함.
            // 취약점 3 : SelectionChanged로 선택된 모든 Row를 Click 안해도 선택이 가능하며, 이를 무력화할 방안이 없음.
            // 솔루션 : Header 셀은 CellPainting Event를 이용해서 배경을 별도로 찍어줌.

            if (!(sender is DataGridView dv)) return;

            if (e.RowIndex < 0)
            {
                // 선택활성화 대상인 배경, 셀(Content), 셀 경계(Border)
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                // 종료.
                e.Handled = true;
            }
            else
            {
                // 선택비활성화 대상인 셀(Content), 셀 경계(Border)
                e.Paint(e.ClipBounds, e.PaintParts);

                // 종료.
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Marks an edited cell with the changed style. It also fires when the same-value menu
        /// writes cells, and the mark lasts until the grid is rebuilt.
        /// </summary>
        private void dvBackup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (!(sender is DataGridView dv)) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(this._styleChanged);
        }

        private void dvBackup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editor's context menu is swapped for cmsEmpty, which has no items, so
            // right-clicking inside an editing cell shows no menu.
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }

        /// <summary>
        /// Writes the chosen value only when the menu closed through a clicked item; closing any
        /// other way leaves the cells alone. Read-only cells and rows not bound to BackupDataCT are
        /// skipped. Each remaining cell gets the value through TryParse for its own column, so the
        /// value is parsed for energy columns and assigned unchanged elsewhere.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // (1) 메뉴 항목을 클릭해서 닫힌 경우에만 적용.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(this._menuSameValue.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (var srcCell in cells)
            {
                // (Read Only) 항목이라면, 
                if (srcCell.ReadOnly) continue;

                // (2) Cell에 있는 Data On Bound 형변환에 실패하면(Config를 추출불가), 
                if (!(srcCell.OwningRow.DataBoundItem is BackupDataCT config)) continue;

                // (3) TryParse로 설정후, SameValue 드롭다운으로 최종 확정된 값을 추출.
                TryParse(config, srcCell.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out var destValue);

                // (4) Source Value을 Converted Value으로 입력.
                srcCell.Value = destValue;
            }
        }

        /// <summary>
        /// If the clicked cell isn't selected, the selection collapses to that cell and it becomes
        /// current. If it is already selected, only the cells of the earlier selection that lie in
        /// the clicked column stay selected. A block spanning two columns therefore shrinks to its
        /// part in the clicked column.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // (1) 마우스로 우클릭한 셀.
            var cell = dv[columnIndex, rowIndex];
            var inMyRange = dv.SelectedCells.Contains(cell);

            // (Case 2) Target가 이전 Selected Range에 포함되지 않았다면, Select Range를 해제하고 지금 Target을 Current & Selected로 갱신.
            if (!inMyRange)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            // (Case 1) Target Cell이 이전 Selected Range에 포함되어 있다면, 같은 열(Column)의 셀들만 선택 유지.
            else
            {
                // (1) Select Range를 해제하기 전, 
                var srcItems = dv.SelectedCells;

                // (2) Select Range 초기화.
                dv.ClearSelection();

                // (3) 클릭한 열(Column)에 해당된다면 Selected로 갱신.
                foreach (DataGridViewCell existItem in srcItems)
                {
                    existItem.Selected = existItem.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Energy properties go through the provider's FormatHandler and the feeder through its
        /// display string; both cases return true. Every other property returns the input unchanged
        /// with false. A feeder value that is null or not a FeederType shows as the display string
        /// of FeederType.None.
        /// </summary>
        private static bool TryFormat(BackupDataCT config, string propName, object src, out object dest)
        {
            // (Case 1) (KWh, KVARh, KVAh) [0..9.999.999'9.9] kWh.
            if (propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVAh) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Delivered) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Delivered) )
            {
                dest = _convEnergy.FormatHandler(src);
                return true;
            }
            // (Case 2) FeederType.None 에러 방지.
            else if (propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.FeederID))
            {
                var vv = FeederType.None;
                var src2 = src as FeederType?;

                dest = (src2 ?? vv).ToDisplayString();
                return true;
            }
            // (Case 3) 나머지들.
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Counterpart of TryFormat for input: only the five energy properties are converted, by
        /// the provider's ParseHandler. The feeder and all other properties come back unchanged
        /// with false.
        /// </summary>
        private static bool TryParse(BackupDataCT config, string propName, object src, out object dest)
        {
            // (Case 1) (KWh, KVARh, KVAh) [0..9.999.999'9.9] kWh
            if (propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVAh) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Delivered) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Delivered))
            {
                dest = _convEnergy.ParseHandler(src);
                return true;
            }
            // (Case 2) 나머지들
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// The provider also serves as the range that CellEnter shows. Any other property gets
        /// null, which makes CellEnter hide its tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(BackupDataCT config, string propName)
        {
            // (Case 1) (KWh, KVARh, KVAh)
            if (propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVAh) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KWh_Delivered) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Received) ||
                propName == BizBinding.GetPropertyName<BackupDataCT>(f => f.KVARh_Delivered))
            {
                return _convEnergy;
            }
            // (Case 2) 나머지들
            else
            {
                return null;
            }
        }

        #region Designer Code
        /// <summary>
        /// Designer-created parts: the grid inside panel1, the footer panel with its label, Apply
        /// and Refresh buttons and spinner, the title bar, two side docks and the close button.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dvBackup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKWhReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKWhDelivered;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKVARhReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKVARhDelivered;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKVAh;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;

        /// <summary>
        /// Disposes the designer container, which owns cmsEmpty; child controls are disposed by the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid fills panel1 with cell selection, no user-added or deleted rows, no row headers
        /// and no sorting. The IP address, ID and feeder columns are read-only, and the first three
        /// columns are frozen. Every grid handler in this class is wired here, and the close button
        /// and spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvBackup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKWhReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKWhDelivered = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKVARhReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKVARhDelivered = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKVAh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvBackup)).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvBackup
            // 
            this.dvBackup.AllowUserToAddRows = false;
            this.dvBackup.AllowUserToDeleteRows = false;
            this.dvBackup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvBackup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvBackup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvBackup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colFeeder,
            this.colKWhReceived,
            this.colKWhDelivered,
            this.colKVARhReceived,
            this.colKVARhDelivered,
            this.colKVAh});
            this.dvBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvBackup.Location = new System.Drawing.Point(1, 1);
            this.dvBackup.Name = "dvBackup";
            this.dvBackup.RowHeadersVisible = false;
            this.dvBackup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvBackup.RowTemplate.Height = 25;
            this.dvBackup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvBackup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvBackup.Size = new System.Drawing.Size(662, 506);
            this.dvBackup.TabIndex = 0;
            this.dvBackup.TabStop = false;
            this.dvBackup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBackup_CellEndEdit);
            this.dvBackup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBackup_CellEnter);
            this.dvBackup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvBackup_CellFormatting);
            this.dvBackup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvBackup_CellMouseClick);
            this.dvBackup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSource_CellPainting);
            this.dvBackup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvBackup_CellParsing);
            this.dvBackup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBackup_CellValueChanged);
            this.dvBackup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvBackup_EditingControlShowing);
            // 
            // colIPAddr
            // 
            this.colIPAddr.Frozen = true;
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.Frozen = true;
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 30;
            // 
            // colModel
            // 
            this.colModel.Frozen = true;
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 85;
            // 
            // colFeeder
            // 
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            this.colFeeder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFeeder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFeeder.Width = 50;
            // 
            // colKWhReceived
            // 
            this.colKWhReceived.HeaderText = "kWh Received";
            this.colKWhReceived.Name = "colKWhReceived";
            this.colKWhReceived.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKWhReceived.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKWhReceived.Width = 75;
            // 
            // colKWhDelivered
            // 
            this.colKWhDelivered.HeaderText = "kWh Delivered";
            this.colKWhDelivered.Name = "colKWhDelivered";
            this.colKWhDelivered.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKWhDelivered.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKWhDelivered.Width = 75;
            // 
            // colKVARhReceived
            // 
            this.colKVARhReceived.HeaderText = "kVARh Received";
            this.colKVARhReceived.Name = "colKVARhReceived";
            this.colKVARhReceived.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKVARhReceived.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKVARhReceived.Width = 75;
            // 
            // colKVARhDelivered
            // 
            this.colKVARhDelivered.HeaderText = "kVARh Delivered";
            this.colKVARhDelivered.Name = "colKVARhDelivered";
            this.colKVARhDelivered.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKVARhDelivered.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKVARhDelivered.Width = 75;
            // 
            // colKVAh
            // 
            this.colKVAh.HeaderText = "kVAh";
            this.colKVAh.Name = "colKVAh";
            this.colKVAh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKVAh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKVAh.Width = 75;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvBackup);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(664, 508);
            this.panel1.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(671, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(680, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(690, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(666, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(613, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(541, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(513, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(690, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "3P/1P/1P3F Energy Level Setup";
            // 
            // ViewA2300CTBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300CTBackup";
            this.Size = new System.Drawing.Size(690, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvBackup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
