/*
 * A WinForms control that shows the subunit group settings of several A2300 devices in one grid,
 * lets the user change each group's enable state and phase A/B/C module IDs, and writes the edits
 * back to the devices. AssignMany stores the target addresses. RefreshMany reads every device
 * through GetLambda and FillGridView rebuilds the bound list. ApplyMany compares grid rows with
 * fresh device reads in GetChangesLambda, writes through SetLambda, offers a retry for failed
 * addresses and rereads after success. Formatting, parsing, painting and both context menus share
 * one rule: Enable opens phases A, B and C for editing, Enable2CT opens A and C, and any other
 * state opens none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
	[ToolboxItem(false)]
	public class ViewA2300SubunitGroupConfig : UserControl, IPollable
	{
		/// <summary>
		/// Cell styles from ViewConstant: default for cells the user cannot change, editable for
		/// cells the user may change, and changed for any cell whose value was edited.
		/// </summary>
		private DataGridViewCellStyle _styleDefault;
		private DataGridViewCellStyle _styleEditable;
		private DataGridViewCellStyle _styleChanged;
		/// <summary>
		/// Orders rows by IP address with port in FillGridView.
		/// </summary>
		private ComparerIPAddressWithPort _comparer;
		/// <summary>
		/// Grid data source, replaced as a whole by FillGridView; GetChangesLambda and SetLambda
		/// filter it by IPAddress, so each row's IPAddress must equal the device endpoint string.
		/// </summary>
		private BindingList<ItemA2300SubunitGroupInfo> _configs;
		/// <summary>
		/// Each menu's InnerControl.Source carries the cells captured when it opened, and its
		/// Closing handler writes the chosen value into them.
		/// </summary>
		private ContextMenu<PopupGroupEnableType> _menuEnableState;
		private ContextMenu<PopupSubunitID2> _menuID;

		/// <summary>
		/// Running number shown in the status line; each apply or refresh completion pre-increments
		/// it, so the first one shows #1.
		/// </summary>
		private int _count = 0;

		/// <summary>
		/// Taken by ApplyMany, RefreshMany and the close handler so they do not interleave.
		/// </summary>
		private object _syncObject = new object();

		/// <summary>
		/// Addresses last stored by AssignMany; the default target list for ApplyMany and
		/// RefreshMany.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

		/// <summary>
		/// The setter also shows or hides the close button, which InitializeComponent creates
		/// hidden.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set { this._isUserDisposable = value; this.ubClose.Visible = value; }
		}
		private bool _isUserDisposable = false;



		public ViewA2300SubunitGroupConfig()
		{
			InitializeComponent();

			_menuEnableState = new ContextMenu<PopupGroupEnableType>();
			_menuEnableState.Closing += _menuEnableState_Closing;

			_menuID = new ContextMenu<PopupSubunitID2>();
			_menuID.Closing += _menuID_Closing;

			this._styleEditable = ViewConstant.StyleEditable;
			this._styleDefault = ViewConstant.StyleDefault;
			this._styleChanged = ViewConstant.StyleChanged;
			
			this._comparer = new ComparerIPAddressWithPort();

			this.dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
			this.dvSetup.DefaultCellStyle.ApplyStyle(this._styleDefault);
			this.dvSetup.EnableHeadersVisualStyles = false;
			this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
			// Group Define cannot be typed into; its value changes only through the enable-state
			// menu, which sets cell.Value in code.
			this.colDefine.ReadOnly = true;
			// Phase cells start with the editable style; DataSourceChanged then resets each row by
			// its enable state.
			this.colDefine.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colPhaseA.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colPhaseB.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colPhaseC.DefaultCellStyle.ApplyStyle(this._styleEditable);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Columns are bound by property name before the first DataSource is assigned, so the
			// binding uses these names.
			this.colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.IPAddress);
			this.colGroupID.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.GroupID);
			this.colDefine.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled);
			this.colPhaseA.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
			this.colPhaseB.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
			this.colPhaseC.DataPropertyName = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);

			// An empty list is bound so the grid has a source before the first refresh.
			this._configs = new BindingList<ItemA2300SubunitGroupInfo>();
			this.dvSetup.DataSource = this._configs;

			base.OnLoad(e);
		}

		/// <summary>
		/// Returns false and keeps the stored list when the new list has the same items in the same
		/// order; ["a","b"] against ["b","a"] counts as new and returns true. A copy is stored, so
		/// later changes to the caller's list do not affect it.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (Enumerable.SequenceEqual(addressList, this._lastIPAddress)) return false;
			this._lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		/// A null argument means all stored addresses; the retry path passes only the failed ones.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (this._syncObject)
			{
				List<string> ipAddrOrEmpty = ipAddrApply ?? this._lastIPAddress;
				// RunSynchronously runs this on the calling thread before the apply starts,
				// disabling Apply and enabling the loading indicator.
				new Task(() =>
				{
					this.usApply.Enabled = false;
					this.userLoading.Enabled = true;
				}).RunSynchronously();

				// Passes GetChangesLambda to build the differences and SetLambda to write each
				// device. The callback receives the elapsed time, the batch result and whether
				// anything changed.
				WatchableExA2300.ApplyChangesManually
				(
					ipAddrOrEmpty,
					this.GetChangesLambda,
					this.SetLambda,
					false,
					(TimeSpan ts, XBatchResult result, bool isChanged) =>
					{
						// The status line reads, for example, "Apply | #3 | … | 812 ms" for the
						// third completion taking 812 ms.
						this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
						this.usApply.Enabled = true;
						this.usApply.Focus();
						this.userLoading.Enabled = false;

						// When nothing changed, there is no retry prompt and no reread.
						if (!isChanged) return;

						// On any failure, a retry dialog lists the batch result; Yes calls
						// ApplyMany again with only the failed addresses.
						if (result.Fail.Count > 0)
						{
							FormPopupBox frm = new FormPopupBox();
							frm.Ctrl = new PanelRetry() { BatchResult = result };
							frm.StartPosition = FormStartPosition.CenterParent;
							if (frm.ShowDialog() == DialogResult.Yes)
							{
								this.ApplyMany(result.Fail);
							}
						}
						else
						{
							// On success, this thread pauses for one second, then every stored
							// address is reread and the grid rebuilt.
							Thread.Sleep(1000);
							WatchableExA2300.RefreshManually(this._lastIPAddress, GetLambda, (List<Wrapper<List<ItemA2300SubunitGroupInfo>>> data, TimeSpan tts) => FillGridView(data));
						}
					}
				);
			}
		}

		public void RefreshMany()
		{
			lock (this._syncObject)
			{
				// Disables Refresh and shows the loading indicator on the calling thread before
				// the read starts.
				new Task(() =>
				{
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				WatchableExA2300.RefreshManually
				(
					this._lastIPAddress,
					this.GetLambda,
					(List<Wrapper<List<ItemA2300SubunitGroupInfo>>> data, TimeSpan ts) =>
					{
						this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
						// The fill goes through AResult.Try, and the Refresh button is re-enabled
						// after that call returns.
						AResult.Try(() => this.FillGridView(data), true);
						this.usReset.Enabled = true;
						this.usReset.Focus();
						this.userLoading.Visible = false;
					}
				);
			}
		}

		/// <summary>
		/// Casts the client to A2300Device, so every client given to these callbacks must be one,
		/// or the cast throws InvalidCastException.
		/// </summary>
		private List<ItemA2300SubunitGroupInfo> GetLambda(ModbusTcpClient d)
		{
			A2300Device dm = (A2300Device)d;
			return dm.GetSubunitGroupInfoList();
		}

		/// <summary>
		/// Reads the device's current groups, tags them with the device address, and takes this
		/// device's grid rows. It walks the sorted union of group IDs from both sides and collects
		/// the differences GetChangesBetween finds per group.
		/// </summary>
		private List<XChangesForA2300> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
		{
			string ipAddr = d.IpEndpoint.ToAddressString();

			List<ItemA2300SubunitGroupInfo> origins = this.GetLambda(d);
			foreach (ItemA2300SubunitGroupInfo f in origins) f.IPAddress = ipAddr;

			// Only rows of this device, with null entries dropped.
			List<ItemA2300SubunitGroupInfo> configs = this._configs.Where(f => f.IPAddress == ipAddr).OfType<ItemA2300SubunitGroupInfo>().Where(f => f != null).ToList();
			// For example, device groups {1,2} and grid groups {2,3} give 1, 2, 3.
			List<ushort> idxs = origins.Select(f => f.GroupID).Concat(configs.Select(f => f.GroupID)).Distinct().OrderBy(f => f).ToList();

			// Runs values through TryFormat, so a phase ID hidden by the enable state compares as
			// an empty string; unhandled properties pass through unchanged.
			WatchableExA2300.OnParseDelegate<ItemA2300SubunitGroupInfo> deleFormatter = (config, propName, ssrc) =>
			{
				object dst = null;
				return TryFormat(config, propName, ssrc, out dst) ? dst : ssrc;
			};

			List<XChangesForA2300> changes = new List<XChangesForA2300>();

			// Each group's offset advances by 1000, so groups 1, 2 and 3 get 0, 1000 and 2000.
			int offset = 0;
			int length = 1000;

			foreach (ushort idx in idxs)
			{
				ItemA2300SubunitGroupInfo oas = origins.Where(f => f.GroupID == idx).FirstOrDefault();
				ItemA2300SubunitGroupInfo cfg = configs.Where(f => f.GroupID == idx).FirstOrDefault();

				string ipAddrGroup = string.Format("Group {0}", oas.GroupID);
				List<XChangesForA2300> items = WatchableExA2300.GetChangesBetween(oas, cfg, null, ipAddrGroup, offset, deleFormatter, IgnoreComparisonType.BrowsableAttribute).ToList();
				if (items.Count > 0) changes.AddRange(items);

				offset += length;
			}

			return changes;
		}

		/// <summary>
		/// Writes every grid row of this device, changed or not. It unlocks control, then setup,
		/// before the write.
		/// </summary>
		private void SetLambda(ModbusTcpClient d)
		{
			string ipAddr = d.IpEndpoint.ToAddressString();

			List<ItemA2300SubunitGroupInfo> infos = this._configs.Where(f => f.IPAddress == ipAddr).ToList();
			A2300Device dm = (A2300Device)d;
			dm.UnlockControl();
			dm.UnlockSetup();
			dm.SetSubunitGroupInfoList(infos);
		}

		/// <summary>
		/// Stamps each item with its wrapper's address, flattens and drops nulls, then orders by
		/// address and group ID. Assigning the new list raises DataSourceChanged, which reapplies
		/// each row's phase editability.
		/// </summary>
		private void FillGridView(List<Wrapper<List<ItemA2300SubunitGroupInfo>>> data)
		{
			foreach (Wrapper<List<ItemA2300SubunitGroupInfo>> wrapper in data)
			{
				foreach (ItemA2300SubunitGroupInfo cfg in wrapper.Data) cfg.IPAddress = wrapper.IPAddress;
			}

			List<ItemA2300SubunitGroupInfo> infosLimited = data.SelectMany(f => f.Data).OfType<ItemA2300SubunitGroupInfo>().Where(f => f != null).OrderBy(f => f.IPAddress, this._comparer).ThenBy(f => f.GroupID).ToList();
			this._configs = new BindingList<ItemA2300SubunitGroupInfo>(infosLimited);
			this.dvSetup.DataSource = this._configs;
			// Leaves no cell selected after the rebind.
			this.dvSetup.ClearSelection();
		}



		private void usReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			// The user must accept the warning and then pass the password check; otherwise nothing
			// is applied.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;

			this.ApplyMany();
		}

		/// <summary>
		/// Acts only when the parent is a Panel; the control removes itself, then disposes, under
		/// the shared lock.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (this._syncObject)
			{
				Panel pnl = this.Parent as Panel;
				if (pnl == null) return;
				pnl.Controls.Remove(this);
				this.Dispose();
			}
		}

		/// <summary>
		/// Only an item click counts. The chosen state goes into every captured cell, and each
		/// write raises CellValueChanged, which updates that row's phase cells.
		/// </summary>
		private void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			List<DataGridViewCell> cellList = this._menuEnableState.InnerControl.Source as List<DataGridViewCell>;
			if (cellList == null) return;
			foreach (DataGridViewCell cell in cellList) cell.Value = this._menuEnableState.InnerControl.Value;
		}

		/// <summary>
		/// ReselectRow leaves only the clicked phase cell selected, so this normally writes one
		/// cell. The selected text is clamped by TryParse, and the TryParse result is stored even
		/// when the column was not handled.
		/// </summary>
		private void _menuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
			List<DataGridViewCell> cellList = this._menuID.InnerControl.Source as List<DataGridViewCell>;
			if (cellList == null) return;
			foreach (DataGridViewCell cell in cellList)
			{
				// A cell may have become read-only after the menu opened.
				if (cell.ReadOnly) continue;
				ItemA2300SubunitGroupInfo config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
				if (config == null) continue;
				object formatted = null;
				TryParse(config, cell.OwningColumn.DataPropertyName, this._menuID.InnerControl.TextSelected, out formatted);
				cell.Value = formatted;
			}
		}


		/// <summary>
		/// Display text comes from TryFormat; FormattingApplied is set only when TryFormat handled
		/// the column.
		/// </summary>
		private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			ItemA2300SubunitGroupInfo config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
			if (config == null) return;

			object dst = null;
			bool applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dst);

			e.Value = dst;
			e.FormattingApplied = applied;
		}

		/// <summary>
		/// Right click opens a menu for Group Define or for an editable phase cell; IP address and
		/// Group ID are read-only non-enum cells, so Common_CellMouseClick ignores them.
		/// </summary>
		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			this.Common_CellMouseClick(dv, e);
		}

		/// <summary>
		/// A left double click reaches only the enable-state menu, because Common_CellMouseClick
		/// returns on left clicks in phase columns.
		/// </summary>
		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			this.Common_CellMouseClick(dv, e);
		}

		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			// Header cells: background first, then the custom header drawing, then every other
			// part, so the text lands on top.
			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				// Body cells paint normally, then get a combo marker drawn over them.
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;

				DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;

				// Enum cells (Group Define) always get a marker; phase cells get one only while
				// editable.
				if (cell.ValueType.IsEnum)
				{
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}
				else
				{	// A~C
					string[] names = new string[]
					{
						BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA),
						BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB),
						BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC),
					};
					if (names.Contains(cell.OwningColumn.DataPropertyName) && cell.ReadOnly == false) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}
			}
		}

		/// <summary>
		/// Typed text in phase cells goes through TryParse, clamping to the allowed ID range.
		/// </summary>
		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			ItemA2300SubunitGroupInfo config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
			if (config == null) return;

			object dst = null;
			bool applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dst);

			e.Value = dst;
			e.ParsingApplied = applied;
		}

		/// <summary>
		/// Any changed cell takes the changed style. A change to Group Define recomputes the three
		/// phase cells of that row.
		/// </summary>
		private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			cell.Style.ApplyStyle(this._styleChanged);

			if (cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
			{

				ItemA2300SubunitGroupInfo config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
				if (config == null) return;

				string namePhaseA = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
				string namePhaseB = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
				string namePhaseC = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);

				DataGridViewColumn colPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
				DataGridViewColumn colPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
				DataGridViewColumn colPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();

				// Stops if any phase column cannot be found by its bound name.
				if (colPhaseA == null || colPhaseB == null || colPhaseC == null) return;

				bool isEnable = (config.Enabled == GroupEnableType.Enable);
				bool isEnable2CT = (config.Enabled == GroupEnableType.Enable2CT);

				// Enable makes A, B and C editable, Enable2CT makes A and C editable with B
				// read-only, and any other state locks all three. Stored values stay; TryFormat
				// hides them.
				cell.OwningRow.Cells[colPhaseA.Name].ReadOnly = !(isEnable || isEnable2CT);
				cell.OwningRow.Cells[colPhaseB.Name].ReadOnly = !(isEnable);
				cell.OwningRow.Cells[colPhaseC.Name].ReadOnly = !(isEnable || isEnable2CT);

				cell.OwningRow.Cells[colPhaseA.Name].Style.ApplyStyle(((isEnable || isEnable2CT) ? this._styleEditable : this._styleDefault));
				cell.OwningRow.Cells[colPhaseB.Name].Style.ApplyStyle(((isEnable) ? this._styleEditable : this._styleDefault));
				cell.OwningRow.Cells[colPhaseC.Name].Style.ApplyStyle(((isEnable || isEnable2CT) ? this._styleEditable : this._styleDefault));
			}
		}

		/// <summary>
		/// Applies the same editability rule to every row whenever a new data source is assigned.
		/// </summary>
		private void dvSetup_DataSourceChanged(object sender, EventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			string namePhaseA = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
			string namePhaseB = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
			string namePhaseC = BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);

			DataGridViewColumn colPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
			DataGridViewColumn colPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
			DataGridViewColumn colPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();

			foreach (DataGridViewRow row in dv.Rows)
			{
				ItemA2300SubunitGroupInfo config = row.DataBoundItem as ItemA2300SubunitGroupInfo;
				if (config == null) continue;

				bool isEnable = (config.Enabled == GroupEnableType.Enable);
				bool isEnable2CT = (config.Enabled == GroupEnableType.Enable2CT);

				row.Cells[colPhaseA.Name].ReadOnly = !(isEnable || isEnable2CT);
				row.Cells[colPhaseB.Name].ReadOnly = !(isEnable);
				row.Cells[colPhaseC.Name].ReadOnly = !(isEnable || isEnable2CT);

				row.Cells[colPhaseA.Name].Style.ApplyStyle(((isEnable || isEnable2CT) ? this._styleEditable : this._styleDefault));
				row.Cells[colPhaseB.Name].Style.ApplyStyle(((isEnable) ? this._styleEditable : this._styleDefault));
				row.Cells[colPhaseC.Name].Style.ApplyStyle(((isEnable || isEnable2CT) ? this._styleEditable : this._styleDefault));
			}
		}


		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Replaces the text editor's own context menu with an itemless strip.
			e.Control.ContextMenuStrip = cmsEmpty;
		}



		/// <summary>
		/// Ignores cells in edit mode, null cells and read-only non-enum cells. It then narrows the
		/// selection and opens the menu that fits the column.
		/// </summary>
		private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode == true) return;
			if (cell.Value == null) return;
			if (cell.Value.GetType().IsEnum == false)
			{	// A~C
				if (cell.ReadOnly == true) return;
			}
			object value = cell.Value;

			// Screen rectangle of the clicked cell: the cursor minus the click offset inside the
			// cell. A cursor at (500,300) with e at (20,8) gives a top-left of (480,292).
			Rectangle rt = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			ReselectRow(dv, e.RowIndex, e.ColumnIndex);

			string namePropery = dv.Columns[e.ColumnIndex].DataPropertyName;
			// Captured after ReselectRow, so it holds the narrowed selection.
			List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
			if
			(
				namePropery == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA) ||
				namePropery == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB) ||
				namePropery == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC)
			)
			{
				// A left double click on a phase cell opens no menu.
				if (e.Button == MouseButtons.Left) return;

				this._menuID.InnerControl.Source = cells;
				this._menuID.InnerControl.TextSelected = value.ToString();
				this._menuID.InnerControl.NoIDAvailable = false;

				this._menuID.Show(rt);
			}
			else
			{
				this._menuEnableState.InnerControl.Source = cells;
				// A value that is not a GroupEnableType falls back to the enum's default value.
				this._menuEnableState.InnerControl.Value = (value as GroupEnableType?).GetValueOrDefault();

				this._menuEnableState.Show(rt);
			}
		}

		/// <summary>
		/// In Group Define, clicking outside the selection selects only that cell. Clicking inside
		/// it keeps only the selected cells of that column, so several groups can be set at once.
		/// In phase columns, only the clicked cell stays selected, and other columns are left as
		/// they are.
		/// </summary>
		private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewCell cell = dv[columnIndex, rowIndex];
			if (cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
			{
				bool selected = dv.SelectedCells.Contains(cell);
				if (selected == false)
				{
					dv.ClearSelection();
					dv.CurrentCell = cell;
					cell.Selected = true;
				}
				else
				{
					// Captured before ClearSelection so the previous selection can be restored
					// column by column.
					DataGridViewSelectedCellCollection selectedDeep = dv.SelectedCells;
					dv.ClearSelection();
					foreach (DataGridViewCell f in selectedDeep) f.Selected = (f.ColumnIndex == columnIndex);
				}
			}
			else if
			(
				cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA) ||
				cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB) ||
				cell.OwningColumn.DataPropertyName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC)
			)
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
		}

		/// <summary>
		/// Returns true with an empty string for phase A or C unless the state is Enable or
		/// Enable2CT. Returns true with an empty string for phase B unless the state is Enable.
		/// Returns true with display text for the state, treating null as Disable. Otherwise
		/// returns false with the value unchanged.
		/// </summary>
		private static bool TryFormat(ItemA2300SubunitGroupInfo config, string propName, object src, out object dst)
		{
			if (propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA) || propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC))
			{
				switch (config.Enabled)
				{
					case GroupEnableType.Enable:
					case GroupEnableType.Enable2CT:
						break;
					case GroupEnableType.Disable:
					default:
						dst = string.Empty;
						return true;
				}
			}
			else if (propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB))
			{
				switch (config.Enabled)
				{
					case GroupEnableType.Enable:
						break;
					case GroupEnableType.Disable:
					case GroupEnableType.Enable2CT:
					default:
						dst = string.Empty;
						return true;
				}
			}
			else if (propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
			{
				dst = (src as GroupEnableType?).GetValueOrDefault(GroupEnableType.Disable).ToDisplayString();
				return true;
			}
			dst = src;
			return false;
		}

		/// <summary>
		/// Phase A and C text is parsed as uint and clamped to 0–39: "57" gives 39, and "abc" or ""
		/// gives 0 because a failed TryParse leaves 0. Phase B follows the same rule except that
		/// 255 is kept as is: "255" stays 255, while "300" becomes 39. Other columns return false
		/// with the value unchanged.
		/// </summary>
		private static bool TryParse(ItemA2300SubunitGroupInfo config, string propName, object src, out object dest)
		{
			if (propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA) || propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC))
			{
				uint borderStart = 0;
				uint borderStop = 39;
				uint parsed = 0;
				uint.TryParse(src.ToString(), out parsed);
				if (parsed < borderStart) parsed = borderStart;
				if (parsed > borderStop) parsed = borderStop;
				dest = parsed;
				return true;
			}
			else if (propName == BizBinding.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB))
			{
				uint borderStart = 0;
				uint borderStop = 39;
				uint excludeFrom = 255;
				uint parsed = 0;
				uint.TryParse(src.ToString(), out parsed);
				if (parsed != excludeFrom)
				{
					if (parsed < borderStart) parsed = borderStart;
					if (parsed > borderStop) parsed = borderStop;
				}
				dest = parsed;
				return true;
			}
			dest = src;
			return false;
		}



		/// <summary>
		/// Container owning cmsEmpty, disposed in Dispose.
		/// </summary>
		private IContainer components = null;
		private DataGridView dvSetup;
		private ContextMenuStrip cmsEmpty;
		private Panel panel1;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colGroupID;
		private DataGridViewTextBoxColumn colDefine;
		private DataGridViewTextBoxColumn colPhaseA;
		private DataGridViewTextBoxColumn colPhaseB;
		private DataGridViewTextBoxColumn colPhaseC;
		private UserSideDock usLeft;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserButtonTrail usApply;
		private UserButtonTrail usReset;
		private UserLoading userLoading;
		private UserMenuTitle usTop;

		/// <summary>
		/// Disposes the component container before the base control.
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
		/// Builds the layout, binds the grid events to the handlers above, and creates the close
		/// button and loading indicator hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.dvSetup = new DataGridView();
			this.colIPAddr = new DataGridViewTextBoxColumn();
			this.colGroupID = new DataGridViewTextBoxColumn();
			this.colDefine = new DataGridViewTextBoxColumn();
			this.colPhaseA = new DataGridViewTextBoxColumn();
			this.colPhaseB = new DataGridViewTextBoxColumn();
			this.colPhaseC = new DataGridViewTextBoxColumn();
			this.cmsEmpty = new ContextMenuStrip(this.components);
			this.panel1 = new Panel();
			this.usLeft = new UserSideDock();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.usApply = new UserButtonTrail();
			this.usReset = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.usTop = new UserMenuTitle();
			((ISupportInitialize)(this.dvSetup)).BeginInit();
			this.panel1.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvSetup
			// 
			this.dvSetup.AllowUserToAddRows = false;
			this.dvSetup.AllowUserToDeleteRows = false;
			this.dvSetup.BackgroundColor = SystemColors.Window;
			this.dvSetup.BorderStyle = BorderStyle.None;
			this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvSetup.Columns.AddRange(new DataGridViewColumn[] { this.colIPAddr, this.colGroupID, this.colDefine, this.colPhaseA, this.colPhaseB, this.colPhaseC });
			this.dvSetup.Dock = DockStyle.Fill;
			this.dvSetup.Location = new Point(1, 1);
			this.dvSetup.Name = "dvSetup";
			this.dvSetup.RowHeadersVisible = false;
			this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvSetup.RowTemplate.Height = 25;
			this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvSetup.Size = new Size(482, 506);
			this.dvSetup.TabIndex = 0;
			this.dvSetup.TabStop = false;
			this.dvSetup.DataSourceChanged += new EventHandler(this.dvSetup_DataSourceChanged);
			this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
			this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
			this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
			this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
			this.dvSetup.CellParsing += new DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
			this.dvSetup.CellValueChanged += new DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
			this.dvSetup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
			// 
			// colIPAddr
			// 
			this.colIPAddr.HeaderText = "IP address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = DataGridViewTriState.False;
			this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colIPAddr.Width = 105;
			// 
			// colGroupID
			// 
			this.colGroupID.HeaderText = "Group ID";
			this.colGroupID.Name = "colGroupID";
			this.colGroupID.ReadOnly = true;
			this.colGroupID.Resizable = DataGridViewTriState.False;
			this.colGroupID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colGroupID.Width = 60;
			// 
			// colDefine
			// 
			this.colDefine.HeaderText = "Group Define";
			this.colDefine.Name = "colDefine";
			this.colDefine.Resizable = DataGridViewTriState.False;
			this.colDefine.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colDefine.Width = 90;
			// 
			// colPhaseA
			// 
			this.colPhaseA.HeaderText = "Module ID of Phase A";
			this.colPhaseA.Name = "colPhaseA";
			this.colPhaseA.Resizable = DataGridViewTriState.False;
			this.colPhaseA.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colPhaseA.Width = 70;
			// 
			// colPhaseB
			// 
			this.colPhaseB.HeaderText = "Module ID of Phase B";
			this.colPhaseB.Name = "colPhaseB";
			this.colPhaseB.Resizable = DataGridViewTriState.False;
			this.colPhaseB.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colPhaseB.Width = 70;
			// 
			// colPhaseC
			// 
			this.colPhaseC.HeaderText = "Module ID of Phase C";
			this.colPhaseC.Name = "colPhaseC";
			this.colPhaseC.Resizable = DataGridViewTriState.False;
			this.colPhaseC.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colPhaseC.Width = 70;
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new Size(61, 4);
			// 
			// panel1
			// 
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel1.BackColor = SystemColors.AppWorkspace;
			this.panel1.Controls.Add(this.dvSetup);
			this.panel1.Location = new Point(13, 34);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(1);
			this.panel1.Size = new Size(484, 508);
			this.panel1.TabIndex = 4;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(491, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usRight.Location = new Point(500, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 552);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(510, 48);
			this.pBottom.TabIndex = 5;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Size = new Size(486, 15);
			this.usBottom.TabIndex = 3;
			// 
			// usApply
			// 
			this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new Padding(0);
			this.usApply.Location = new Point(432, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new Size(65, 22);
			this.usApply.TabIndex = 0;
			this.usApply.Text = "Apply";
			this.usApply.Click += new EventHandler(this.usApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new Padding(0);
			this.usReset.Location = new Point(361, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(65, 22);
			this.usReset.TabIndex = 1;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new EventHandler(this.usReset_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(333, 7);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 2;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 7);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(8, 0);
			this.usTop.Size = new Size(510, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Module Group Setup";
			// 
			// ViewA2300SubunitGroupConfig
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.panel1);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300SubunitGroupConfig";
			this.Size = new Size(510, 600);
			((ISupportInitialize)(this.dvSetup)).EndInit();
			this.panel1.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
