/*
 * Shows the VDC channel settings of one or more A2300 devices in one editable grid and writes
 * edits back to the devices. AssignMany stores the device address list, and RefreshMany reads each
 * device's channel list through GetLambda; FillGridView tags every row with its device address,
 * sorts the rows and rebinds them as _configs. Edits come in through the cell parsing handlers or
 * through popups that set every selected cell at once. ApplyMany compares each device's current
 * settings with the _configs rows for its address (GetChangesLambda), writes them with SetLambda
 * and then reads all devices again. ApplyMany, RefreshMany and closing all take _syncObject.
 */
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
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide
{
	[ToolboxItem(false)]
	public class ViewA2300VDCSetup : UserControl, IPollable
	{
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}
		/// <summary>
		/// Counts completed apply and refresh runs; each run's callback increments it for the
		/// status line.
		/// </summary>
		private int _count = 0;
		private object _syncObject = new object();
		/// <summary>
		/// Addresses last stored by AssignMany. It is the source for every refresh and the default
		/// target for apply.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();
		private bool _isUserDisposable = false;

		/// <summary>
		/// These providers both parse typed input (TryParse) and supply the range tooltip
		/// (GetRange), so a tooltip shows the same range its column is parsed with.
		/// </summary>
		private static ProviderSingleNormal _convThr = new ProviderSingleNormal(0, 50);
		private static ProviderSingleNormal _convHys = new ProviderSingleNormal(0.25f, 50);
		private static ProviderUshort _convInterval = new ProviderUshort(1, 32);
		private static ProviderSingleNormal _convMinMeasure = new ProviderSingleNormal(0, 100);
		private DataGridViewCellStyle _styleDefault;
		private DataGridViewCellStyle _styleEditable;
		private DataGridViewCellStyle _styleChanged;
		/// <summary>
		/// Orders rows by device address in FillGridView.
		/// </summary>
		private ComparerIPAddressWithPort _comparer;
		/// <summary>
		/// The grid's rows and also the wanted state that GetChangesLambda and SetLambda send to
		/// the devices. FillGridView replaces the whole list, so a reference to an older list stops
		/// matching the grid.
		/// </summary>
		private BindingList<ConfigVDCChannel> _configs;

		/// <summary>
		/// Popups that write one value into many cells: same value for editable numeric columns,
		/// typed choices for the two enum columns.
		/// </summary>
		private ContextMenu<PopupSameValue> _menuSameValue;
		private ContextMenu<PopupAbsoluteValueVDC> _menuVDCAbsValue;
		private ContextMenu<PopupEventEdgeType> _menuEventEdge;

		private IContainer components = null;
		private DataGridView dvSetup;
		private ContextMenuStrip cmsEmpty;
		private Panel panel1;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colSubunitID;
		private DataGridViewTextBoxColumn colChannel;
		private DataGridViewTextBoxColumn colUseAbsoute;
		private DataGridViewTextBoxColumn colEvaluation;
		private DataGridViewTextBoxColumn colThreshold;
		private DataGridViewTextBoxColumn colHysteresis;
		private DataGridViewTextBoxColumn colMinMeasuredRatio;
		private DataGridViewTextBoxColumn colEventEdge;
		private UserSideDock usLeft;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserButtonTrail usApply;
		private UserButtonTrail usReset;
		private UserLoading userLoading;
		private UserMenuTitle usTop;

		public ViewA2300VDCSetup()
		{
			InitializeComponent();

			_menuSameValue = new ContextMenu<PopupSameValue>();
			_menuSameValue.Closing += _menuSameValue_Closing;

			_menuVDCAbsValue = new ContextMenu<PopupAbsoluteValueVDC>();
			_menuVDCAbsValue.Closing += _menuVDCAbsValue_Closing;

			_menuEventEdge = new ContextMenu<PopupEventEdgeType>();
			_menuEventEdge.Closing += _menuEventEdge_Closing;

			_styleEditable = ViewConstant.StyleEditable;
			_styleDefault = ViewConstant.StyleDefault;
			_styleChanged = ViewConstant.StyleChanged;

			_comparer = new ComparerIPAddressWithPort();

			_MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
			dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
			dvSetup.EnableHeadersVisualStyles = false;
			dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
			// InitializeComponent has already run and set the template height to 25, so 27 is the
			// height the rows get.
			dvSetup.RowTemplate.Height = 27;
			colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

			var fHeader = new Font(dvSetup.Font.FontFamily, 8.0f);
			colChannel.HeaderCell.Style.Font = fHeader;
			colUseAbsoute.HeaderCell.Style.Font = fHeader;
			colEvaluation.HeaderCell.Style.Font = fHeader;
			colThreshold.HeaderCell.Style.Font = fHeader;
			colHysteresis.HeaderCell.Style.Font = fHeader;
			colMinMeasuredRatio.HeaderCell.Style.Font = fHeader;
			colEventEdge.HeaderCell.Style.Font = fHeader;

			colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// These two enum columns can only be changed through their popups;
			// Common_CellMouseClick still lets read-only enum cells through to open them.
			colUseAbsoute.ReadOnly = true;
			colEventEdge.ReadOnly = true;

			// Only columns the user can change get the editable style; address, ID and channel
			// keep the default.
			colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
			colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
			colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
			colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
			colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
			colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);
		}

		#region << Event Binding >>

		protected override void OnLoad(EventArgs e)
		{
			// Column bindings come from property expressions, so a renamed property breaks the
			// build instead of the binding.
			colUseAbsoute.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.UseAbsoluteValue);
			colEvaluation.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.EvaluationInterval);
			colThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Threshold);
			colHysteresis.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Hysteresis);
			colMinMeasuredRatio.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio);
			colEventEdge.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.EventEdge);
			colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.IPAddress);
			colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.SubunitID);
			colChannel.DataPropertyName = BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.ChannelID);

			// Starts empty; rows appear only after a refresh fills the grid.
			_configs = new BindingList<ConfigVDCChannel>();
			dvSetup.DataSource = _configs;

			base.OnLoad(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Hides the range tooltip from dvSetup_CellEnter so it does not stay on screen after
			// the control's window is gone.
			BizBinding.HideToolTip();
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Returns true only when the list differs from the stored one, comparing element by
		/// element in order. For example ["a","b"] after ["b","a"] counts as a change. The list is
		/// copied, so later changes by the caller do not reach _lastIPAddress.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			bool b = addressList.SequenceEqual(_lastIPAddress);
			if (b) return false;
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		/// Passing null applies to every stored address. A retry passes only the failed addresses
		/// from the previous run.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				List<string> apply = ipAddrApply;
				if (apply == null) apply = _lastIPAddress;

				// RunSynchronously runs the lambda on the calling thread before the call returns,
				// so the button is disabled before the write starts.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Enabled = true;
				})
				.RunSynchronously();

				// The callback gets the elapsed time, a batch result whose Fail list holds the
				// failed addresses, and whether anything was changed.
				WatchableExA2300.ApplyChangesManually(apply, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
				{
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usApply.Enabled = true;
					usApply.Focus();
					userLoading.Enabled = false;

					// With nothing changed there is no retry dialog and no reread.
					if (!isChanged) return;
					if (result.Fail.Count > 0)
					{
						var dialog = new FormPopupBox();
						dialog.Ctrl = new PanelRetry() { BatchResult = result };
						dialog.StartPosition = FormStartPosition.CenterParent;
						if (dialog.ShowDialog() == DialogResult.Yes)
						{
							// A confirmed retry calls ApplyMany again with only the failed
							// addresses, so a retry can lead to another dialog.
							ApplyMany(result.Fail);
						}
					}
					else
					{
						// The one-second wait blocks the thread running this callback. The reread
						// afterwards covers every stored address, not only those just written.
						Thread.Sleep(1000);
						WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));
					}
				});
			}
		}

		public void RefreshMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					usReset.Enabled = false;
					userLoading.Visible = true;
				})
				.RunSynchronously();

				WatchableExA2300.RefreshManually(_lastIPAddress, GetLambda, (data, ts) =>
				{
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

					// The grid fill goes through AResult.Try; the buttons and loading indicator
					// are restored after it returns.
					AResult.Try(() => FillGridView(data), true);

					usReset.Enabled = true;
					usReset.Focus();
					userLoading.Visible = false;
				});
			}
		}

		#endregion

		#region << Device IO >>

		/// <summary>
		/// Casts to A2300Device, so any other client type throws here. This read serves both
		/// refresh and the device-side state in GetChangesLambda.
		/// </summary>
		private List<ConfigVDCChannel> GetLambda(ModbusTcpClient d)
		{
			var dev = (A2300Device)d;
			return dev.GetConfigVDCChannelList();
		}

		/// <summary>
		/// Builds the write list for one device by pairing its current channels with the grid rows
		/// that have the same address. The key set is the union of (SubunitID, ChannelID) from both
		/// sides, so a key present on only one side yields a null from or to.
		/// </summary>
		private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> providers)
		{
			string ipAddr = d.IpEndpoint.ToAddressString();
			var fromText = GetLambda(d);
			// Device rows come back without an address; tagging them keeps them in line with the
			// grid rows.
			foreach (var f in fromText) f.IPAddress = ipAddr;

			var toSelected = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigVDCChannel>().Where(f => f != null).ToList();
			var idxs = fromText.Select(f => new { f.SubunitID, f.ChannelID })
				.Concat(toSelected.Select(f => new { f.SubunitID, f.ChannelID })).Distinct().OrderBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();

			// Enum properties are turned into their display text for change comparison; any other
			// property passes through unchanged.
			WatchableExA2300.OnParseDelegate<ConfigVDCChannel> onParsing = (config, propName, ssrc) =>
			{
				object destOrtho;
				if (TryFormat(config, propName, ssrc, out destOrtho)) return destOrtho;
				return ssrc;
			};

			var results = new List<XChangesForA2300>();

			// Each key gets its own block of 1000 in the pdu offset. For example, device keys
			// (1,1),(1,2) and grid keys (1,1),(1,2),(2,1) give three keys at offsets 0, 1000 and
			// 2000, ordered by subunit and then channel.
			int pdu = 0;
			int quantity = 1000;

			foreach (var idx in idxs)
			{
				var from = fromText.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
				var to = toSelected.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
				string partName = string.Format("Chnl {0}", idx.ChannelID);

				var changes = WatchableExA2300.GetChangesBetween(from, to, idx.SubunitID, partName, pdu, onParsing, IgnoreComparisonType.BrowsableAttribute).ToList();
				if (changes.Count > 0) results.AddRange(changes);

				pdu += quantity;
			}

			return results;
		}

		/// <summary>
		/// Writes every grid row of this device, grouped per subunit, whether or not it was edited.
		/// Control and setup are unlocked first, before any channel write.
		/// </summary>
		private void SetLambda(ModbusTcpClient d)
		{
			string ipAddr = d.IpEndpoint.ToAddressString();
			var selected = _configs.Where(f => f.IPAddress == ipAddr).GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();

			var dev = (A2300Device)d;
			dev.UnlockControl();
			dev.UnlockSetup();

			foreach (var v in selected)
			{
				dev.SetConfigVDCChannel(v.SubunitID, v.Configs);
			}
		}

		/// <summary>
		/// Rows are tagged with their section's address before flattening, so rows from different
		/// devices can be told apart. Null rows are dropped; sorting is by address, then subunit,
		/// then channel.
		/// </summary>
		private void FillGridView(List<Wrapper<List<ConfigVDCChannel>>> data)
		{
			foreach (var section in data)
			{
				foreach (var v in section.Data) v.IPAddress = section.IPAddress;
			}

			var list = data.SelectMany(f => f.Data).Where(f => f != null)
				.OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();
			_configs = new BindingList<ConfigVDCChannel>(list);
			dvSetup.DataSource = _configs;
			// Clears the selection that rebinding selects by default.
			dvSetup.ClearSelection();
		}

		#endregion

		#region << Event >>

		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			// Apply runs only if both the warning is answered Yes and the password check returns
			// OK; anything else cancels.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;
			ApplyMany(null);
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			// The control removes and disposes itself only when its parent is a Panel; under any
			// other parent the click does nothing.
			lock (_syncObject)
			{
				var p = this.Parent as Panel;
				if (p == null) return;
				p.Controls.Remove(this);
				Dispose();
			}
		}

		/// <summary>
		/// If the clicked cell is not selected, it becomes the only selection and the current cell.
		/// If it is, only the selected cells in its column stay selected; for example, cells in
		/// columns 3 and 5 with column 5 clicked leave only the column-5 cells.
		/// </summary>
		private void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			var cell = dv[columnIndex, rowIndex];
			bool isAlreadySelected = dv.SelectedCells.Contains(cell);
			if (!isAlreadySelected)
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				var selectedCells = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell c in selectedCells) c.Selected = (c.ColumnIndex == columnIndex);
			}
		}

		private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The tooltip shows only for a single selected, editable cell whose column has a parse
			// range. The finally block hides it on every early return.
			var dv = sender as DataGridView;
			if (dv == null) return;

			bool toHide = true;
			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.ReadOnly) return;

				var config = cell.OwningRow.DataBoundItem as ConfigVDCChannel;
				if (config == null) return;

				var range = GetRange(config, cell.OwningColumn.DataPropertyName);
				if (range == null) return;

				toHide = false;

				var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// The display rectangle is relative to dvSetup; adding its Left and Top moves it
				// into panel1 coordinates, the panel the tooltip is shown on.
				rect.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
			}
			finally
			{
				if (toHide) BizBinding.HideToolTip();
			}
		}

		private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
			if (config == null) return;

			object dest;
			// Only the enum columns get custom text; every other value stays as it is and
			// FormattingApplied stays false.
			bool applyFormatted = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
			e.Value = dest;
			e.FormattingApplied = applyFormatted;
		}

		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			// Right click opens the popup that fits the column. Double click (below) only opens
			// the enum popups, because Common_CellMouseClick stops double clicks on editable
			// columns.
			Common_CellMouseClick(dv, e, false);
		}

		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			Common_CellMouseClick(dv, e, true);
		}

		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			// Header cells paint their background, then the shared header drawing, then the rest,
			// so the header art sits between the background and the text.
			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;

				var cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;

				// Enum cells get a marker that shows a popup choice is available.
				if (cell.Value.GetType().IsEnum)
				{
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}

				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
				if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio))
				{
					var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
					if (config == null) return;
					// The ratio is shown again as a voltage on a 50 V scale. For example, a ratio
					// of 20 gives 50 × 20 / 100 = 10, drawn as "10.00 V" in the top-left corner of
					// the cell.
					int scaleFactor = 50; // 50V
					float minVoltValue = scaleFactor * config.MinMeasuredRatio / 100f;
					var ortho = string.Format("{0:F2}\u2009V", minVoltValue);

					using (var br = new SolidBrush(ViewConstant.CellRemarkColor))
					using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
					using (var f = new Font(dv.Font.FontFamily, 8.0f))
					{
						e.Graphics.DrawString(ortho, f, br, e.CellBounds, sf);
					}
				}
			}
		}

		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;
			var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
			if (config == null) return;

			object dest;
			// Typed text goes through the column's provider; columns without a provider keep the
			// value unchanged, with ParsingApplied false.
			bool applyParse = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
			e.Value = dest;
			e.ParsingApplied = applyParse;
		}

		private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			var cell = dv[e.ColumnIndex, e.RowIndex];
			// The changed style is set on the cell object, so it stays until the rows are rebuilt
			// by a new fill.
			cell.Style.ApplyStyle(_styleChanged);
		}

		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// An empty menu replaces the edit box's default context menu, so a right click while
			// editing shows nothing.
			e.Control.ContextMenuStrip = cmsEmpty;
		}

		private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// Only a click on a popup item applies; closing any other way leaves the cells alone.
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (var cell in cells)
			{
				if (cell.ReadOnly) continue;
				var config = cell.OwningRow.DataBoundItem as ConfigVDCChannel;
				if (config == null)
				{
					continue;
				}

				object changedValue;
				// Each cell's value is parsed with its own column's provider. TryParse's result is
				// ignored, so a column without a provider gets the popup value unchanged.
				TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out changedValue);
				cell.Value = changedValue;
			}
		}

		private void _menuVDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			var cells = _menuVDCAbsValue.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;
			// Enum popup values are stored directly, without parsing.
			foreach (var cell in cells) cell.Value = _menuVDCAbsValue.InnerControl.Value;
		}

		private void _menuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			var cells = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;
			foreach (var cell in cells) cell.Value = _menuEventEdge.InnerControl.Value;
		}

		#endregion

		#region << Method >>

		/// <summary>
		/// Shared click handling: cells being edited, empty cells and read-only non-enum cells do
		/// nothing. The selection is then narrowed to the clicked column, and the popup opens over
		/// the cell.
		/// </summary>
		private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;
			if (cell.Value == null) return;
			if (!cell.Value.GetType().IsEnum && cell.ReadOnly) return;

			var oldValue = cell.Value;
			// The cell's screen rectangle: the mouse screen position minus the click offset inside
			// the cell gives the cell's top-left corner.
			var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			ReselectRow(dv, e.RowIndex, e.ColumnIndex);

			var type = cell.Value.GetType();
			var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
			// Editable columns get the same-value popup, on right click only; read-only columns
			// reach the typed popups only when their value is one of the two enums.
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				if (isDoubleClick) return;
				_menuSameValue.InnerControl.Source = cells;
				_menuSameValue.InnerControl.Value = cell.FormattedValue;
				_menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				_menuSameValue.Show(rect);
			}
			else if (type == typeof(AbsoluteValueType))
			{
				_menuVDCAbsValue.InnerControl.Source = cells;
				_menuVDCAbsValue.InnerControl.Value = (AbsoluteValueType)oldValue;
				_menuVDCAbsValue.Show(rect);
			}
			else if (type == typeof(EventEdgeType))
			{
				_menuEventEdge.InnerControl.Source = cells;
				_menuEventEdge.InnerControl.Value = (EventEdgeType)oldValue;
				_menuEventEdge.Show(rect);
			}
		}

		/// <summary>
		/// Same rule as SelectRow: a new cell becomes the only selection, and a click on an already
		/// selected cell keeps only the selected cells in its column.
		/// </summary>
		private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			var cell = dv[columnIndex, rowIndex];
			bool isAlreadySelected = dv.SelectedCells.Contains(cell);
			if (!isAlreadySelected)
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				var selectedCells = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell c in selectedCells) c.Selected = (c.ColumnIndex == columnIndex);
			}
		}

		/// <summary>
		/// Returns true and the provider's parsed value for the four numeric columns; for any other
		/// column it returns the source unchanged and false.
		/// </summary>
		private static bool TryParse(ConfigVDCChannel config, string propName, object src, out object dest)
		{
			if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Threshold))
			{
				dest = _convThr.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Hysteresis))
			{
				dest = _convHys.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.EvaluationInterval))
			{
				dest = _convInterval.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio))
			{
				dest = _convMinMeasure.ParseHandler(src);
				return true;
			}
			dest = src;
			return false;
		}

		/// <summary>
		/// A null value, or one of another type, is shown as Disable or Off.
		/// </summary>
		private static bool TryFormat(ConfigVDCChannel config, string propName, object src, out object dest)
		{
			if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.UseAbsoluteValue))
			{
				dest = ((src as AbsoluteValueType?) ?? AbsoluteValueType.Disable).ToDisplayString();
				return true;
			}
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.EventEdge))
			{
				dest = ((src as EventEdgeType?) ?? EventEdgeType.Off).ToString();
				return true;
			}
			dest = src;
			return false;
		}

		/// <summary>
		/// Gives the range for the four numeric columns and null for the rest; a null result makes
		/// dvSetup_CellEnter hide the tooltip.
		/// </summary>
		private static IParseProviderRange GetRange(ConfigVDCChannel config, string propName)
		{
			if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Threshold)) return _convThr;
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.Hysteresis)) return _convHys;
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.EvaluationInterval)) return _convInterval;
			else if (propName == BizBinding.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio)) return _convMinMeasure;
			return null;
		}

		#endregion

		#region << Component Designer >>

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid event subscriptions here are what connect every dvSetup_
		/// handler above.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			dvSetup = new DataGridView();
			colIPAddr = new DataGridViewTextBoxColumn();
			colSubunitID = new DataGridViewTextBoxColumn();
			colChannel = new DataGridViewTextBoxColumn();
			colUseAbsoute = new DataGridViewTextBoxColumn();
			colEvaluation = new DataGridViewTextBoxColumn();
			colThreshold = new DataGridViewTextBoxColumn();
			colHysteresis = new DataGridViewTextBoxColumn();
			colMinMeasuredRatio = new DataGridViewTextBoxColumn();
			colEventEdge = new DataGridViewTextBoxColumn();
			cmsEmpty = new ContextMenuStrip(components);
			panel1 = new Panel();
			usLeft = new UserSideDock();
			ubClose = new UserButtonExit();
			usRight = new UserSideDock();
			pBottom = new UserPanelTrail();
			usBottom = new UserLabelUnderline();
			usApply = new UserButtonTrail();
			usReset = new UserButtonTrail();
			userLoading = new UserLoading();
			usTop = new UserMenuTitle();
			((ISupportInitialize)dvSetup).BeginInit();
			panel1.SuspendLayout();
			pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvSetup
			// 
			dvSetup.AllowUserToAddRows = false;
			dvSetup.AllowUserToDeleteRows = false;
			dvSetup.BackgroundColor = SystemColors.Window;
			dvSetup.BorderStyle = BorderStyle.None;
			dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dvSetup.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colSubunitID, colChannel, colUseAbsoute, colEvaluation, colThreshold, colHysteresis, colMinMeasuredRatio, colEventEdge });
			dvSetup.Dock = DockStyle.Fill;
			dvSetup.Location = new Point(1, 1);
			dvSetup.Name = "dvSetup";
			dvSetup.RowHeadersVisible = false;
			dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dvSetup.RowTemplate.Height = 25;
			dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
			dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dvSetup.Size = new Size(572, 506);
			dvSetup.TabIndex = 0;
			dvSetup.TabStop = false;
			dvSetup.CellEndEdit += dvSetup_CellEndEdit;
			dvSetup.CellEnter += dvSetup_CellEnter;
			dvSetup.CellFormatting += dvSetup_CellFormatting;
			dvSetup.CellMouseClick += dvSetup_CellMouseClick;
			dvSetup.CellMouseDoubleClick += dvSetup_CellMouseDoubleClick;
			dvSetup.CellPainting += dvSetup_CellPainting;
			dvSetup.CellParsing += dvSetup_CellParsing;
			dvSetup.CellValueChanged += dvSetup_CellValueChanged;
			dvSetup.EditingControlShowing += dvSetup_EditingControlShowing;
			// 
			// colIPAddr
			// 
			colIPAddr.HeaderText = "IP address";
			colIPAddr.Name = "colIPAddr";
			colIPAddr.ReadOnly = true;
			colIPAddr.Resizable = DataGridViewTriState.False;
			colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			colIPAddr.Width = 105;
			// 
			// colSubunitID
			// 
			colSubunitID.HeaderText = "ID";
			colSubunitID.Name = "colSubunitID";
			colSubunitID.ReadOnly = true;
			colSubunitID.Resizable = DataGridViewTriState.False;
			colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
			colSubunitID.Width = 35;
			// 
			// colChannel
			// 
			colChannel.HeaderText = "Chnl";
			colChannel.Name = "colChannel";
			colChannel.ReadOnly = true;
			colChannel.Resizable = DataGridViewTriState.False;
			colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
			colChannel.Width = 35;
			// 
			// colUseAbsoute
			// 
			colUseAbsoute.HeaderText = "Sign-off";
			colUseAbsoute.Name = "colUseAbsoute";
			colUseAbsoute.Resizable = DataGridViewTriState.False;
			colUseAbsoute.SortMode = DataGridViewColumnSortMode.NotSortable;
			colUseAbsoute.Width = 60;
			// 
			// colEvaluation
			// 
			colEvaluation.HeaderText = "Averaging Time [ms]";
			colEvaluation.Name = "colEvaluation";
			colEvaluation.Resizable = DataGridViewTriState.False;
			colEvaluation.SortMode = DataGridViewColumnSortMode.NotSortable;
			colEvaluation.Width = 70;
			// 
			// colThreshold
			// 
			colThreshold.HeaderText = "Threshold [V]";
			colThreshold.Name = "colThreshold";
			colThreshold.Resizable = DataGridViewTriState.False;
			colThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
			colThreshold.Width = 60;
			// 
			// colHysteresis
			// 
			colHysteresis.HeaderText = "Hysteresis [V]";
			colHysteresis.Name = "colHysteresis";
			colHysteresis.Resizable = DataGridViewTriState.False;
			colHysteresis.SortMode = DataGridViewColumnSortMode.NotSortable;
			colHysteresis.Width = 60;
			// 
			// colMinMeasuredRatio
			// 
			colMinMeasuredRatio.HeaderText = "Minimum Measurement Ratio [% FS]";
			colMinMeasuredRatio.Name = "colMinMeasuredRatio";
			colMinMeasuredRatio.Resizable = DataGridViewTriState.False;
			colMinMeasuredRatio.SortMode = DataGridViewColumnSortMode.NotSortable;
			colMinMeasuredRatio.Width = 80;
			// 
			// colEventEdge
			// 
			colEventEdge.HeaderText = "Event Type";
			colEventEdge.Name = "colEventEdge";
			colEventEdge.Resizable = DataGridViewTriState.False;
			colEventEdge.SortMode = DataGridViewColumnSortMode.NotSortable;
			colEventEdge.Width = 50;
			// 
			// cmsEmpty
			// 
			cmsEmpty.Name = "cmsEmpty";
			cmsEmpty.Size = new Size(61, 4);
			// 
			// panel1
			// 
			panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel1.BackColor = SystemColors.AppWorkspace;
			panel1.Controls.Add(dvSetup);
			panel1.Location = new Point(13, 34);
			panel1.Name = "panel1";
			panel1.Padding = new Padding(1);
			panel1.Size = new Size(574, 508);
			panel1.TabIndex = 4;
			// 
			// usLeft
			// 
			usLeft.Dock = DockStyle.Left;
			usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
			usLeft.Location = new Point(0, 24);
			usLeft.Margin = new Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new Size(10, 528);
			usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.BackColor = Color.White;
			ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new Point(581, 5);
			ubClose.Margin = new Padding(3, 1, 1, 1);
			ubClose.Name = "ubClose";
			ubClose.Size = new Size(16, 16);
			ubClose.TabIndex = 1;
			ubClose.TabStop = false;
			ubClose.Visible = false;
			ubClose.Click += ubClose_Click;
			// 
			// usRight
			// 
			usRight.Dock = DockStyle.Right;
			usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
			usRight.Location = new Point(590, 24);
			usRight.Margin = new Padding(0);
			usRight.Name = "usRight";
			usRight.Size = new Size(10, 528);
			usRight.TabIndex = 3;
			// 
			// pBottom
			// 
			pBottom.Controls.Add(usBottom);
			pBottom.Controls.Add(usApply);
			pBottom.Controls.Add(usReset);
			pBottom.Controls.Add(userLoading);
			pBottom.Dock = DockStyle.Bottom;
			pBottom.Location = new Point(0, 552);
			pBottom.Margin = new Padding(3, 7, 3, 3);
			pBottom.Name = "pBottom";
			pBottom.Padding = new Padding(12, 1, 12, 1);
			pBottom.Size = new Size(600, 48);
			pBottom.TabIndex = 5;
			// 
			// usBottom
			// 
			usBottom.Alignment = StringAlignment.Far;
			usBottom.AllowNarrowSetWidth = true;
			usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			usBottom.Dock = DockStyle.Bottom;
			usBottom.Font = new Font("Segoe UI", 8f);
			usBottom.ForeColor = Color.White;
			usBottom.Location = new Point(12, 32);
			usBottom.Margin = new Padding(0);
			usBottom.Name = "usBottom";
			usBottom.Offset = new Point(-1, 1);
			usBottom.Size = new Size(576, 15);
			usBottom.TabIndex = 3;
			// 
			// usApply
			// 
			usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			usApply.ForeColor = Color.FromArgb(255, 255, 255);
			usApply.Image = null;
			usApply.ImagePadding = new Padding(0);
			usApply.Location = new Point(522, 7);
			usApply.Name = "usApply";
			usApply.Size = new Size(65, 22);
			usApply.TabIndex = 0;
			usApply.Text = "Apply";
			usApply.Click += usApply_Click;
			// 
			// usReset
			// 
			usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			usReset.ForeColor = Color.FromArgb(255, 255, 255);
			usReset.Image = null;
			usReset.ImagePadding = new Padding(0);
			usReset.Location = new Point(451, 7);
			usReset.Name = "usReset";
			usReset.Size = new Size(65, 22);
			usReset.TabIndex = 1;
			usReset.Text = "Refresh";
			usReset.Click += usReset_Click;
			// 
			// userLoading
			// 
			userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			userLoading.ForeColor = Color.White;
			userLoading.IsActive = true;
			userLoading.Location = new Point(423, 7);
			userLoading.Margin = new Padding(3, 3, 0, 3);
			userLoading.Name = "userLoading";
			userLoading.RadiusInner = 6;
			userLoading.RadiusOuter = 8;
			userLoading.Size = new Size(25, 22);
			userLoading.SpokeCount = 11;
			userLoading.SpokeThickness = 3;
			userLoading.TabIndex = 2;
			userLoading.Text = "loadingCircle1";
			userLoading.Visible = false;
			// 
			// usTop
			// 
			usTop.Alignment = StringAlignment.Near;
			usTop.BackColor = Color.White;
			usTop.Dock = DockStyle.Top;
			usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
			usTop.Location = new Point(0, 0);
			usTop.Margin = new Padding(0, 0, 0, 7);
			usTop.MaximumRatio = 0.95f;
			usTop.Name = "usTop";
			usTop.Offset = new Point(8, 0);
			usTop.Size = new Size(600, 24);
			usTop.TabIndex = 0;
			usTop.Text = "VDC Setup";
			// 
			// ViewA2300VDCSetup
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(usLeft);
			this.Controls.Add(ubClose);
			this.Controls.Add(usRight);
			this.Controls.Add(pBottom);
			this.Controls.Add(usTop);
			this.Controls.Add(panel1);
			this.Font = new Font("Segoe UI", 9f);
			this.Name = "ViewA2300VDCSetup";
			this.Size = new Size(600, 600);
			((ISupportInitialize)dvSetup).EndInit();
			panel1.ResumeLayout(false);
			pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
