/*
 * Edits one module's setup as two grids: digital output (DO) channels and analog output (AO)
 * channels. Apply copies the module's channel lists into bindable watch objects, and the grids
 * edit those copies. Numeric cells are typed in directly. Enumerated values are picked from popups
 * that open on a right-click or a left double-click. The "ditto" popup writes one value into every
 * equivalent selected cell. LastConfig and GetChangesLambda read the watch objects back, matching
 * them to the module's channels by channel ID, either to write the edits into the stored setup or
 * to list changes against a given setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.View.A3500E.Popups;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Module;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Module
{
	[ToolboxItem(false)]
	public class ModuleSetupA4D2SubView : UserControl, IModuleSetupSubView
	{
		#region Members for View

		/// <summary>
		/// Bound to dvDO. FillDataDO replaces this field with a new list rather than refilling it,
		/// so LastConfig and GetChangesLambda always read the list currently shown in the grid.
		/// </summary>
		private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
		/// <summary>
		/// Bound to dvAO. It is replaced wholesale by FillDataAO, just like the DO list.
		/// </summary>
		private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();

		/// <summary>
		/// Opened for editable numeric cells. It writes one typed value into every selected cell at
		/// once.
		/// </summary>
		private ContextMenu<PopupDitto> _cmDitto;
		private ContextMenu<PopupTypeDO3500E> _cmTypeDO;
		private ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;
		private ContextMenu<PopupPolarity> _cmPolarity;
		private ContextMenu<PopupEnableState> _cmInterrupt;
		private ContextMenu<PopupEnergyParameter> _cmEnergyParam;
		/// <summary>
		/// The only popup with its own Closing handler, because changing the measured parameter
		/// also switches the PF-specific state of the Low and High cells.
		/// </summary>
		private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
		private ContextMenu<PopupAnalogType> _cmTypeAO;
		private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
		private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
		private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
		private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

		#endregion

		#region Initialize

		/// <summary>
		/// Stamped onto every change produced by GetChangesLambda. Apply sets it to 0xFFFF when the
		/// source is not an A4D2 setup.
		/// </summary>
		public ushort ModuleID { get; set; }

		public ModuleType ModuleType
		{
			get { return ModuleType.A4D2; }
		}

		/// <summary>
		/// Pushes the grid edits back into the stored setup before returning it. Each watch row
		/// writes into the channel object with the same channel ID. Because Apply stores the
		/// caller's object itself, reading this property changes that caller-supplied setup in
		/// place.
		/// </summary>
		public StuffModuleSetup LastConfig
		{
			get
			{
				foreach (var f in _configsDO)
				{
					var channelID = (int) f.ChannelID.Parameter;
					var src = _lastConfigItem.Channels_DO.Find(g => g.ChannelID == channelID);

					f.WriteChangesTo(src);
				}

				foreach (var f in _configsAO)
				{
					var channelID = (int) f.ChannelID.Parameter;
					var src = _lastConfigItem.Channels_AO.Find(g => g.ChannelID == channelID);

					f.WriteChangesTo(src);
				}

				return _lastConfigItem;
			}
		}

		/// <summary>
		/// Holds the reference passed to Apply, or a fresh empty setup when Apply got something
		/// else.
		/// </summary>
		private StuffModuleSetupA4D2 _lastConfigItem = new StuffModuleSetupA4D2();

		/// <summary>
		/// The order matters: the designer controls must exist before the bindings can reach the
		/// grids and columns, and the popups are built last.
		/// </summary>
		public ModuleSetupA4D2SubView()
		{
			InitializeComponent();
			InitializeBindingsDO();
			InitializeBindingsAO();
			InitializePopups();

			this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Loads a setup into the view. A source that is not an A4D2 setup empties both lists and
		/// both grids, so the view shows no channels. The title is only replaced when a non-blank
		/// one is produced, so a blank title keeps the previous text.
		/// </summary>
		public void Apply(StuffModuleSetup src, DaldadexType alias)
		{
			var deviceType = src as StuffModuleSetupA4D2;
			ModuleID = deviceType == null ? (ushort) 0xFFFF : deviceType.ModuleID;

			var text = _ConstantsModule.GetTitle(src, alias);
			if (!string.IsNullOrWhiteSpace(text)) usTop.Text = text;

			if (deviceType == null)
			{
				_lastConfigItem = new StuffModuleSetupA4D2();
				_configsDO.Clear();
				dvDO.Rows.Clear();
				_configsAO.Clear();
				dvAO.Rows.Clear();
			}
			else
			{
				_lastConfigItem = deviceType;
				FillDataDO(deviceType.Channels_DO);
				FillDataAO(deviceType.Channels_AO);
			}
		}
		 
		public void ShowCloseButton(bool isVisible)
		{
			ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Compares the edited rows against the given setup and returns the changes, each stamped
		/// with ModuleID. Anything that is not an A4D2 setup returns an empty list.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider)
		{
			var result = new List<XChangesCore>();

			var setup = data as StuffModuleSetupA4D2;
			if (setup == null) return result;

			var vListDO = _configsDO.ToList();
			// Pairs each configured DO channel with the grid row of the same channel ID. Channels
			// that have no row are dropped. Each remaining row reports its differences against
			// that one channel.
			var bDO =
				setup.Channels_DO.Select(f => new {Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))})
					.Where(f => f.View != null)
					.Select(f => new {Changes = f.View.GetChangesFrom(new[] {f.Config}, provider).ToList()})
					.ToList();
			
			var vListAO = _configsAO.ToList();
			var bAO =
				setup.Channels_AO.Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
					.Where(f => f.View != null)
					.Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList() })
					.ToList();

			// bDO and bAO are already materialised lists, so the ModuleID stamped below stays on
			// the change objects that SelectMany later flattens.
			var b = bDO.Concat(bAO);

			foreach (var r in b)
			{
				foreach (var g in r.Changes)
				{
					g.ModuleID = ModuleID;
				}
			}

			result = b.SelectMany(f => f.Changes).ToList();
			
			
			return result;

		}

		#endregion

		#region Initialize & Setup View

		/// <summary>
		/// Binds dvDO to the DO watch list and decides which columns take typing. Enum columns stay
		/// read-only and are edited only through the popups.
		/// </summary>
		private void InitializeBindingsDO()
		{
			_ExtensionsView.InitializeSpreadForSetup(dvDO);
			dvDO.AddEventCellFormatting_XObject();
			dvDO.AddEventCellParsing_XObject();
			dvDO.AutoGenerateColumns = false;
			dvDO.DataSource = _configsDO;

			dvDO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);

			colChannelDO.DataPropertyName = nameof(StuffChannelDOWatch.ChannelID);
			colPolarity.DataPropertyName = nameof(StuffChannelDOWatch.Polarity);
			colTypeDO.DataPropertyName = nameof(StuffChannelDOWatch.Type);
			colHoldModeDO.DataPropertyName = nameof(StuffChannelDOWatch.HoldMode);
			colOnTime.DataPropertyName = nameof(StuffChannelDOWatch.OnTime);
			colPeriod.DataPropertyName = nameof(StuffChannelDOWatch.Period);
			colHoldTime.DataPropertyName = nameof(StuffChannelDOWatch.HoldTime);
			colInterruptEnable.DataPropertyName = nameof(StuffChannelDOWatch.InterruptEnable);
			colEnergyScale.DataPropertyName = nameof(StuffChannelDOWatch.EnergyScale);
			colEnergyParameter.DataPropertyName = nameof(StuffChannelDOWatch.EnergyParameter);
			colMaxCommand.DataPropertyName = nameof(StuffChannelDOWatch.MaxCommand);
			colCountLimit.DataPropertyName = nameof(StuffChannelDOWatch.CountLimit);

			var font = new Font(dvDO.Font.FontFamily, 9);
			var cols = new[] {colChannelDO};
			var cols2 = new[] {colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime};

			// Every column starts read-only. The channel column keeps the grid's default style and
			// gets only the font. Other columns take the editable style, and only the numeric ones
			// in cols2 are reopened for typing, right-aligned.
			foreach (var f in dvDO.Columns.OfType<DataGridViewColumn>())
			{
				f.ReadOnly = true;

				if (cols.Contains(f))
				{
					f.DefaultCellStyle.Font = font;
				}
				else
				{
					f.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

					if (cols2.Contains(f))
					{
						f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						f.DefaultCellStyle.Font = font;
						f.ReadOnly = false;
					}

				}
			}
		}

		/// <summary>
		/// Binds dvAO in the same way as the DO grid. Only High, Low and Data Offset accept typing.
		/// </summary>
		private void InitializeBindingsAO()
		{
			_ExtensionsView.InitializeSpreadForSetup(dvAO);
			dvAO.AddEventCellFormatting_XObject();
			dvAO.AddEventCellParsing_XObject();
			dvAO.AutoGenerateColumns = false;
			dvAO.DataSource = _configsAO;

			dvAO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);

			colChannelAO.DataPropertyName = nameof(StuffChannelAOWatch.ChannelID);
			colMeasuredParameter.DataPropertyName = nameof(StuffChannelAOWatch.MeasuredParam);
			colTypeAO.DataPropertyName = nameof(StuffChannelAOWatch.Type);
			colHigh.DataPropertyName = nameof(StuffChannelAOWatch.HighValue);
			colLow.DataPropertyName = nameof(StuffChannelAOWatch.LowValue);
			colModuleID.DataPropertyName = nameof(StuffChannelAOWatch.ModuleID);
			colModuleType.DataPropertyName = nameof(StuffChannelAOWatch.ModuleType);
			colDataOffset.DataPropertyName = nameof(StuffChannelAOWatch.DataOffset);
			colDataType.DataPropertyName = nameof(StuffChannelAOWatch.DataType);

			var font = new Font(dvAO.Font.FontFamily, 9);
			var cols = new[] { colChannelAO };
			var cols2 = new[] { colHigh, colLow, colDataOffset };

			foreach (var f in dvAO.Columns.OfType<DataGridViewColumn>())
			{
				f.ReadOnly = true;

				if (cols.Contains(f))
				{
					f.DefaultCellStyle.Font = font;
				}
				else
				{
					f.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

					if (cols2.Contains(f))
					{
						f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						f.DefaultCellStyle.Font = font;
						f.ReadOnly = false;
					}

				}
			}
		}

		/// <summary>
		/// Creates one popup per enumerated column. Each popup carries its target cells in
		/// InnerControl.Source and, on closing, writes its chosen value into all of them.
		/// </summary>
		private void InitializePopups()
		{
			_cmTypeDO = new ContextMenu<PopupTypeDO3500E>();
			_cmHoldModeDO = new ContextMenu<PopupHoldModeDO3500E>();
			_cmPolarity = new ContextMenu<PopupPolarity>();
			_cmInterrupt = new ContextMenu<PopupEnableState>();
			_cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
			_cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
			_cmTypeAO = new ContextMenu<PopupAnalogType>();
			_cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
			_cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
			_cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
			_cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

			_cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);
			_cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
			_cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
			_cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);
			_cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);
			_cmMeasuredParam.Closing += _cmMeasuredParam_Closing;
			_cmTypeAO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTypeAO.InnerControl, ee);
			_cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee);
			_cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleType.InnerControl, ee);
			_cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDataType.InnerControl, ee);
			_cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee);

			_cmDitto = new ContextMenu<PopupDitto>();
			// Applies the value typed in the ditto popup to each selected cell. Read-only cells
			// are skipped. The text is parsed by each cell's own converter, and the result is kept
			// only when it has the same runtime type as the current parameter, so a cell whose
			// converter rejects or retypes the input keeps its old value.
			_cmDitto.Closing += (ss, ee) =>
			{
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

				var c = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if (c == null) return;

				foreach (var f in c)
				{
					if (f.ReadOnly) continue;

					var value = f.Value as XObject;
					if (value == null) continue;

					if (value.Converter != null)
					{
						var p = value.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						if (p != null && p.GetType() == value.Parameter.GetType())
							value.Parameter = p;
					}

					// Assigning the XObject back through the cell pushes the change into the bound
					// row. Afterwards each affected row is repainted once.
					f.Value = value;
				}

				var rr = c.Select(f => f.OwningRow).Distinct().ToList();
				rr.ForEach(f => { f.DataGridView.InvalidateRow(f.Index); });
			};

		}

		#endregion

		/// <summary>
		/// Rebuilds the DO list from the channels sorted by channel ID, as watch copies, so edits
		/// never touch the source list until LastConfig writes them back.
		/// </summary>
		private void FillDataDO(List<StuffChannelDO> data)
		{
			var configData = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var item = new StuffChannelDOWatch();
				item.ApplyChanges(f);

				return item;
			}).ToList();

			_configsDO = new BindingList<StuffChannelDOWatch>(configData);

			_configsDO.ToList().ForEach(f =>
			{
				// Every value in a row carries the same alias. For example, channel 3 gives "DO
				// Channel 3".
				var channel = string.Format("DO Channel {0}",f.ChannelID.Parameter.ToString());

				f.Type.Alias = channel;
				f.HoldMode.Alias = channel; 
				f.Polarity.Alias = channel; 
				f.Period.Alias = channel; 
				f.OnTime.Alias = channel; 
				f.HoldTime.Alias = channel; 
				f.InterruptEnable.Alias = channel; 
				f.EnergyParameter.Alias = channel; 
				f.MaxCommand.Alias = channel; 
				f.CountLimit.Alias = channel; 
				f.EnergyScale.Alias = channel;
			});

			// Rebinding is needed because the BindingList object was replaced. Clearing the
			// selection stops the grid from showing a cell preselected after binding.
			dvDO.DataSource = _configsDO;
			dvDO.ClearSelection();
		}

		/// <summary>
		/// Same as FillDataDO for AO channels. The rebinding raises RowsAdded, which sets up the PF
		/// styling of each new row.
		/// </summary>
		private void FillDataAO(List<StuffChannelAO> data)
		{
			var configData = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var item = new StuffChannelAOWatch();
				item.ApplyChanges(f);

				return item;
			}).ToList();

			_configsAO = new BindingList<StuffChannelAOWatch>(configData);

			_configsAO.ToList().ForEach(f =>
			{
				var channel = string.Format("AO Channel {0}", f.ChannelID.Parameter.ToString());

				f.MeasuredParam.Alias = channel;
				f.Type.Alias = channel;
				f.LowValue.Alias = channel;
				f.HighValue.Alias = channel;
				f.ModuleID.Alias = channel;
				f.ModuleType.Alias = channel;
				f.DataOffset.Alias = channel;
				f.DataType.Alias = channel;
			});

			dvAO.DataSource = _configsAO;
			dvAO.ClearSelection();
		}

		/// <summary>
		/// Shared handler for a right-click (isDoubleClick false) and a left double-click (true) on
		/// a DO cell. It first narrows the selection, then opens the ditto popup for typed columns
		/// or the matching enum popup.
		/// </summary>
		private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;

			// Ignores cells that still carry the grid-wide default style, such as the channel
			// column, which never received the editable style.
			if (Equals(cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag)) return;

			var value = cell.Value as XObject;
			if (value == null) return;

			var col = dv.Columns[e.ColumnIndex];
			// A double-click on a typeable column is left to the grid's own in-place editing.
			if (!col.ReadOnly & isDoubleClick) return;

			// The cell's screen rectangle: mouse position minus the click offset inside the cell.
			// For example, mouse (500,300) with e.X=12, e.Y=5 gives origin (488,295) with the
			// column's width and the row's height.
			var pt = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			var p = col.DataPropertyName;

			// Clicking outside the selection selects only that cell. Clicking inside it keeps only
			// the selected cells in the same column whose converter is equivalent, so a popup
			// never writes into an incompatible cell.
			if (!dv.SelectedCells.Contains(cell))
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				var ss = dv.SelectedCells;
				dv.ClearSelection();

				foreach (DataGridViewCell f in ss)
				{
					var c1 = f.ColumnIndex == cell.ColumnIndex;
					var c2 = IsEquivalentDO(value, f.Value as XObject);

					f.Selected = c1 & c2;
				}

			}

			// Cells marked as not used get no popup at all.
			if (Equals(value.Converter, StuffChannelDOWatch.ConvNotUsed)) return;

			var selected = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// Typeable columns get the ditto popup on a right-click, unless the converter is a
			// fixed provider.
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				if (isDoubleClick) return;

				if (StuffChannelDOWatch.IsFixedProvider(value.Converter)) return;

				_cmDitto.InnerControl.Source = selected;
				_cmDitto.InnerControl.Value = cell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = col.HeaderText;
				_cmDitto.Show(pt);
			}

			// Enum columns open the popup that matches the bound property. The popup opens only
			// when the parameter already has the expected enum type, which the cast relies on.
			if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Type))
			{
				if (!(value.Parameter is TypeDO3500E)) return;

				_cmTypeDO.InnerControl.Source = selected;
				_cmTypeDO.InnerControl.Value = (TypeDO3500E)value.Parameter;
				_cmTypeDO.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldMode))
			{
				if (!(value.Parameter is HoldModeDO)) return;

				_cmHoldModeDO.InnerControl.Source = selected;
				_cmHoldModeDO.InnerControl.Value = (HoldModeDO)value.Parameter;
				_cmHoldModeDO.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Polarity))
			{
				if (!(value.Parameter is Polarity)) return;

				_cmPolarity.InnerControl.Source = selected;
				_cmPolarity.InnerControl.Value = (Polarity)value.Parameter;
				_cmPolarity.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyParameter))
			{
				if (!(value.Parameter is EnergyParameter)) return;

				_cmEnergyParam.InnerControl.Source = selected;
				_cmEnergyParam.InnerControl.Value = (EnergyParameter)value.Parameter;
				_cmEnergyParam.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.InterruptEnable))
			{
				if (!(value.Parameter is EnableState)) return;

				_cmInterrupt.InnerControl.Source = selected;
				_cmInterrupt.InnerControl.Value = (EnableState)value.Parameter;
				_cmInterrupt.Show(pt);
			}
		}

		/// <summary>
		/// AO version of the click handler. Here the per-cell ReadOnly flag also counts, because
		/// UpdateRowStyleForPF locks the Low and High cells of rows measuring PF. Those cells skip
		/// the ditto popup and get the power-factor popup instead.
		/// </summary>
		private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;

			if (Equals(cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag)) return;

			var value = cell.Value as XObject;
			if (value == null) return;

			var col = dv.Columns[e.ColumnIndex];
			if (!cell.ReadOnly & isDoubleClick) return;

			var pt = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			var p = col.DataPropertyName;

			if (!dv.SelectedCells.Contains(cell))
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				var ss = dv.SelectedCells;
				dv.ClearSelection();

				foreach (DataGridViewCell f in ss)
				{
					var c1 = f.ColumnIndex == cell.ColumnIndex;
					var c2 = IsEquivalentAO(value, f.Value as XObject);
					
					f.Selected = c1 & c2;
				}

			}

			if (Equals(value.Converter, StuffChannelAOWatch.ConvNotUsed)) return;

			var selected = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if (!dv.Columns[e.ColumnIndex].ReadOnly & !cell.ReadOnly)
			{
				if (isDoubleClick) return;

				if (StuffChannelAOWatch.IsFixedProvider(value.Converter)) return;

				_cmDitto.InnerControl.Source = selected;
				_cmDitto.InnerControl.Value = cell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = col.HeaderText;
				_cmDitto.Show(pt);
			}

			if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.MeasuredParam))
			{
				if (!(value.Parameter is AnalogOutputParam)) return;

				_cmMeasuredParam.InnerControl.Source = selected;
				_cmMeasuredParam.InnerControl.Value = (AnalogOutputParam)value.Parameter;
				_cmMeasuredParam.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
			{
				// Needs both a PF-specific converter and a measured parameter of PF on the same
				// row. The cast to float assumes the parameter holds one.
				if (!(value.Converter is ProviderSinglePfForAO)) return;

				var param = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
				if (param == null || !(param.Parameter is AnalogOutputParam)) return;
				if (((AnalogOutputParam)param.Parameter) != AnalogOutputParam.PF) return;

				_cmPowerFactor.InnerControl.Source = selected;
				_cmPowerFactor.InnerControl.Value = (float)value.Parameter;
				_cmPowerFactor.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue))
			{
				if (!(value.Converter is ProviderSinglePfForAO)) return;

				var param = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
				if (param == null || !(param.Parameter is AnalogOutputParam)) return;
				if (((AnalogOutputParam)param.Parameter) != AnalogOutputParam.PF) return;

				_cmPowerFactor.InnerControl.Source = selected;
				_cmPowerFactor.InnerControl.Value = (float)value.Parameter;
				_cmPowerFactor.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.Type))
			{
				if (!(value.Parameter is AnalogType)) return;

				_cmTypeAO.InnerControl.Source = selected;
				_cmTypeAO.InnerControl.Value = (AnalogType)value.Parameter;
				_cmTypeAO.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleID))
			{
				if (!(value.Parameter is AnalogOutputModuleID)) return;

				_cmModuleID.InnerControl.Source = selected;
				_cmModuleID.InnerControl.Value = (AnalogOutputModuleID)value.Parameter;
				_cmModuleID.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleType))
			{
				if (!(value.Parameter is AnalogOutputModuleType)) return;

				_cmModuleType.InnerControl.Source = selected;
				_cmModuleType.InnerControl.Value = (AnalogOutputModuleType)value.Parameter;
				_cmModuleType.Show(pt);
			}
			else if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataType))
			{
				if (!(value.Parameter is AnalogOutputDataType)) return;

				_cmDataType.InnerControl.Source = selected;
				_cmDataType.InnerControl.Value = (AnalogOutputDataType)value.Parameter;
				_cmDataType.Show(pt);
			}
		}

		/// <summary>
		/// Common Closing handler for the enum popups. Only a chosen item commits; closing the
		/// popup any other way leaves the cells unchanged. Cells whose value is not an XObject are
		/// skipped.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var c = inner.Source as List<DataGridViewCell>;
			if (c == null) return;

			foreach (var f in c)
			{
				var value = f.Value as XObject;
				if (value != null) value.Parameter = inner.Value;
			}


			// Each affected row is repainted once, even when several of its cells were written.
			var rr = c.Select(f => f.OwningRow).Distinct().ToList();

			foreach (var f in rr)
			{
				UpdateRowStyle(f.DataGridView, f.Index);
			}
		}

		/// <summary>
		/// Decides whether two DO cells may share one popup edit. Converters outside the shared
		/// provider set count as equal when they have the same class, so per-cell instances of one
		/// class match. Otherwise the very same instance is required. Two null converters compare
		/// equal.
		/// </summary>
		private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null || xoDst == null) return false;

			var vp = StuffChannelDOWatch.GetProviders();

			if (vp.All(f => !Equals(f, xoSrc.Converter)) &
				vp.All(f => !Equals(f, xoDst.Converter))) return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

			return Equals(xoSrc.Converter, xoDst.Converter);
		}

		/// <summary>
		/// AO counterpart of IsEquivalentDO, using the AO provider set.
		/// </summary>
		private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null || xoDst == null) return false;

			var vp = StuffChannelAOWatch.GetProviders();

			if (vp.All(f => !Equals(f, xoSrc.Converter)) &
				vp.All(f => !Equals(f, xoDst.Converter))) return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

			return Equals(xoSrc.Converter, xoDst.Converter);
		}

		/// <summary>
		/// Skips grids that are null or disposed. For example, a popup can close after the view has
		/// been torn down.
		/// </summary>
		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			if (dv == null || dv.IsDisposed) return;

			dv.InvalidateRow(rowIndex);
		}

		/// <summary>
		/// Locks the Low and High cells and centres them when the row measures PF, so they are
		/// edited by popup. Otherwise it unlocks them and aligns them right. Rows not bound to an
		/// AO watch item, or whose measured parameter is not an AnalogOutputParam, are left as they
		/// are. Any exception is swallowed, leaving the row styled as before.
		/// </summary>
		private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
		{
			if (dv == null || dv.IsDisposed) return;

			try
			{
				var row = dv.Rows[rowIndex];

				var config = row.DataBoundItem as StuffChannelAOWatch;
				if (config == null) return;

				AnalogOutputParam p;
				var i = config.MeasuredParam != null && config.MeasuredParam.Parameter is AnalogOutputParam;
				if (!i) return;
				p = (AnalogOutputParam)config.MeasuredParam.Parameter;
				
				var cells = new[] { row.Cells[colLow.Index], row.Cells[colHigh.Index] };
				foreach(var f in cells)
				{
					f.ReadOnly = p == AnalogOutputParam.PF;
					f.Style.Alignment = p == AnalogOutputParam.PF
															? DataGridViewContentAlignment.MiddleCenter
															: DataGridViewContentAlignment.MiddleRight;
				}
				dv.InvalidateRow(rowIndex);
			}
			catch
			{
			}
		}

		#region DataGridView Events

		/// <summary>
		/// Only hides the view. The control and its data stay alive.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		/// <summary>
		/// Shows the allowed range as a tooltip when a single non-fixed cell with a range-aware
		/// converter is entered. The showable flag and the finally block hide the tooltip on every
		/// other path, including each early return.
		/// </summary>
		private void dvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			var showable = true;

			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (value == null) return;

				if (StuffChannelDOWatch.IsFixedProvider(value.Converter)) return;

				var sp = value.Converter as IParseProviderRange;
				if (sp == null) return;

				showable = false;
				var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				rc.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(usTitle1, rc, sp);
			}
			finally
			{
				if (showable) BizBinding.HideToolTip();
			}
		}

		/// <summary>
		/// Blocks in-place editing of cells whose converter is the shared "not used" instance.
		/// </summary>
		private void dvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			if (value != null && ReferenceEquals(value.Converter, StuffChannelDOWatch.ConvNotUsed)) e.Cancel = true;
		}

		/// <summary>
		/// Repaints the row after an edit, so its formatting reflects the new value.
		/// </summary>
		private void dvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}

		/// <summary>
		/// Styles each cell by its converter: none gives the default style, a fixed provider gives
		/// the read-only style, and anything else gives the editable style. Editable cells take the
		/// value's own back colour, and the selection colour is blended with it so the colour stays
		/// visible while selected.
		/// </summary>
		private void dvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var cf = e.Value as XObject;
			if (cf == null) return;

			if (cf.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
			}
			else if (StuffChannelDOWatch.IsFixedProvider(cf.Converter))
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
			}
			else
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if (e.CellStyle.BackColor != cf.BackColor)
				{
					e.CellStyle.BackColor = cf.BackColor;
					e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(cf.BackColor, 50);
				}
			}
		}

		private void dvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		private void dvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClickDO(dv, e, false);
		}

		private void dvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClickDO(dv, e, true);
		}

		/// <summary>
		/// Paints the standard cell first and marks it handled, then draws overlays on top. Header
		/// cells get only the standard paint.
		/// </summary>
		private void dvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null || e.ColumnIndex < 0) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0) return;

			var cell = dv[e.ColumnIndex, e.RowIndex];
			var value = cell.Value as XObject;

			if (value == null) return;

			// Enum-backed cells get a combo marker to show that they open a popup.
			if (value.Converter is IParseEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

			var p = dv.Columns[e.ColumnIndex].DataPropertyName;
			if (p == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldTime))
			{
				if (ReferenceEquals(value.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
				if (!(value.Parameter is ushort)) return;

				var v = (ushort)value.Parameter;
				// Hold-time cells whose value equals the infinity remark's value show that
				// remark's text in small print at the top-left. Cells marked not used and
				// non-ushort values are skipped.
				var remark = new[] { AnnotationRemark.InfinityForHoldTime }.FirstOrDefault(f => f.Value == v);
				if (remark == null) return;

				var prc = e.CellBounds;
				prc.Inflate(-3, 0);

				using (var sb = new SolidBrush(ViewConstant.CellRemarkColor))
				using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
				using (var ft = new Font(dv.Font.FontFamily, 8))
				{
					e.Graphics.DrawString(remark.Remark, ft, sb, prc, sf);
				}
			}
		}

		/// <summary>
		/// AO counterpart of dvDO_CellEnter. The tooltip is anchored to the AO group panel.
		/// </summary>
		private void dvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			var showable = true;

			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (value == null) return;

				if (StuffChannelAOWatch.IsFixedProvider(value.Converter)) return;

				var sp = value.Converter as IParseProviderRange;
				if (sp == null) return;

				showable = false;
				var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				rc.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(usTitle2, rc, sp);
			}
			finally
			{
				if (showable) BizBinding.HideToolTip();
			}
		}

		private void dvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			if (value != null && ReferenceEquals(value.Converter, StuffChannelAOWatch.ConvNotUsed)) e.Cancel = true;
		}

		private void dvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}

		/// <summary>
		/// AO counterpart of dvDO_CellFormatting, using the AO fixed-provider check.
		/// </summary>
		private void dvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var cf = e.Value as XObject;
			if (cf == null) return;

			if (cf.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
			}
			else if (StuffChannelAOWatch.IsFixedProvider(cf.Converter))
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
			}
			else
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if (e.CellStyle.BackColor != cf.BackColor)
				{
					e.CellStyle.BackColor = cf.BackColor;
					e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(cf.BackColor, 50);
				}
			}
		}

		private void dvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		private void dvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClickAO(dv, e, false);
		}

		private void dvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			HandleCellMouseClickAO(dv, e, true);
		}

		/// <summary>
		/// Besides the enum marker, Low and High cells in PF rows also get a combo marker, because
		/// there they open the power-factor popup.
		/// </summary>
		private void dvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null || e.ColumnIndex < 0) return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0) return;

			var cell = dv[e.ColumnIndex, e.RowIndex];
			var value = cell.Value as XObject;

			if (value == null) return;

			if (value.Converter is IParseEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

			var p = dv.Columns[e.ColumnIndex].DataPropertyName;
			if (p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue) ||
					p == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
			{

				var param = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
				if (param == null || !(param.Parameter is AnalogOutputParam)) return;
				if (((AnalogOutputParam)param.Parameter) != AnalogOutputParam.PF) return;

				ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
			}

		}

		/// <summary>
		/// Styles each newly added row for PF. For example, RowIndex 0 with RowCount 2 styles rows
		/// 0 and 1. This is how rows created by FillDataAO's rebinding get their initial lock
		/// state.
		/// </summary>
		private void dvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			var rrr = Enumerable.Range(e.RowIndex, e.RowCount);
			foreach (var index in rrr) UpdateRowStyleForPF(dv, index);
		}

		/// <summary>
		/// Commits the chosen measured parameter like the shared handler does. It then reapplies
		/// the PF styling to every affected row, since switching to or from PF changes whether Low
		/// and High can be typed.
		/// </summary>
		private void _cmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
		{
			var inner = _cmMeasuredParam.InnerControl;
			
			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var c = inner.Source as List<DataGridViewCell>;
			if (c == null) return;

			foreach (var f in c)
			{
				var value = f.Value as XObject;
				if (value != null) value.Parameter = inner.Value;
			}

			var rr = c.Select(f => f.OwningRow).Distinct().ToList();
			foreach (var f in rr) UpdateRowStyleForPF(f.DataGridView, f.Index);
		}

		#endregion

		#region Generate Controls

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer-owned components before the base control.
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
		/// Builds the title bar, close button and two grid panels. It also wires every grid event
		/// handler above; the AO grid alone also handles RowsAdded.
		/// </summary>
		private void InitializeComponent()
		{
			var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
			this.dvAO = new System.Windows.Forms.DataGridView();
			this.colChannelAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTypeAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMeasuredParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDataOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
			this.dvDO = new System.Windows.Forms.DataGridView();
			this.colChannelDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTypeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldModeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInterruptEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEnergyScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEnergyParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMaxCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCountLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitle2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvAO)).BeginInit();
			this.usTitle1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitle2);
			this.pMain.Controls.Add(this.usTitle1);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.usTop);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 1);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(862, 343);
			this.pMain.TabIndex = 0;
			// 
			// usTitle2
			// 
			this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.Controls.Add(this.dvAO);
			this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.Location = new System.Drawing.Point(10, 30);
			this.usTitle2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle2.Name = "usTitle2";
			this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle2.Size = new System.Drawing.Size(409, 169);
			this.usTitle2.TabIndex = 3;
			this.usTitle2.Title = "AO Channel Setup";
			// 
			// dvAO
			// 
			this.dvAO.AllowUserToAddRows = false;
			this.dvAO.AllowUserToDeleteRows = false;
			this.dvAO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvAO.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvAO.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvAO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvAO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvAO.ColumnHeadersHeight = 35;
			this.dvAO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvAO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelAO,
            this.colTypeAO,
            this.colLow,
            this.colHigh,
            this.colMeasuredParameter,
            this.colModuleID,
            this.colModuleType,
            this.colDataOffset,
            this.colDataType});
			this.dvAO.EnableHeadersVisualStyles = false;
			this.dvAO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvAO.Location = new System.Drawing.Point(9, 33);
			this.dvAO.Name = "dvAO";
			this.dvAO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvAO.RowHeadersVisible = false;
			this.dvAO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvAO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvAO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvAO.Size = new System.Drawing.Size(391, 127);
			this.dvAO.TabIndex = 0;
			this.dvAO.TabStop = false;
			this.dvAO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvAO_CellBeginEdit);
			this.dvAO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvAO_CellEndEdit);
			this.dvAO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvAO_CellEnter);
			this.dvAO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvAO_CellFormatting);
			this.dvAO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvAO_CellLeave);
			this.dvAO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvAO_CellMouseClick);
			this.dvAO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvAO_CellMouseDoubleClick);
			this.dvAO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvAO_CellPainting);
			this.dvAO.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvAO_RowsAdded);
			// 
			// colChannelAO
			// 
			this.colChannelAO.HeaderText = "Channel ID";
			this.colChannelAO.Name = "colChannelAO";
			this.colChannelAO.ReadOnly = true;
			this.colChannelAO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelAO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelAO.Width = 60;
			// 
			// colTypeAO
			// 
			this.colTypeAO.HeaderText = "Type [mA]";
			this.colTypeAO.Name = "colTypeAO";
			this.colTypeAO.ReadOnly = true;
			this.colTypeAO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTypeAO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTypeAO.Width = 80;
			// 
			// colLow
			// 
			this.colLow.HeaderText = "Low Value";
			this.colLow.Name = "colLow";
			this.colLow.ReadOnly = true;
			this.colLow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colLow.Width = 80;
			// 
			// colHigh
			// 
			this.colHigh.HeaderText = "High Value";
			this.colHigh.Name = "colHigh";
			this.colHigh.ReadOnly = true;
			this.colHigh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHigh.Width = 80;
			// 
			// colMeasuredParameter
			// 
			this.colMeasuredParameter.HeaderText = "Measured Parameter";
			this.colMeasuredParameter.Name = "colMeasuredParameter";
			this.colMeasuredParameter.ReadOnly = true;
			this.colMeasuredParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMeasuredParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMeasuredParameter.Width = 90;
			// 
			// colModuleID
			// 
			this.colModuleID.HeaderText = "Module ID";
			this.colModuleID.Name = "colModuleID";
			this.colModuleID.ReadOnly = true;
			this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModuleID.Visible = false;
			this.colModuleID.Width = 80;
			// 
			// colModuleType
			// 
			this.colModuleType.HeaderText = "Module Type";
			this.colModuleType.Name = "colModuleType";
			this.colModuleType.ReadOnly = true;
			this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModuleType.Visible = false;
			this.colModuleType.Width = 80;
			// 
			// colDataOffset
			// 
			this.colDataOffset.HeaderText = "Data Offset";
			this.colDataOffset.Name = "colDataOffset";
			this.colDataOffset.ReadOnly = true;
			this.colDataOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDataOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDataOffset.Visible = false;
			this.colDataOffset.Width = 70;
			// 
			// colDataType
			// 
			this.colDataType.HeaderText = "Data Type";
			this.colDataType.Name = "colDataType";
			this.colDataType.ReadOnly = true;
			this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDataType.Visible = false;
			this.colDataType.Width = 80;
			// 
			// usTitle1
			// 
			this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.Controls.Add(this.dvDO);
			this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.Location = new System.Drawing.Point(10, 210);
			this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle1.Size = new System.Drawing.Size(844, 123);
			this.usTitle1.TabIndex = 2;
			this.usTitle1.Title = "DO Channel Setup";
			// 
			// dvDO
			// 
			this.dvDO.AllowUserToAddRows = false;
			this.dvDO.AllowUserToDeleteRows = false;
			this.dvDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvDO.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDO.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvDO.ColumnHeadersHeight = 35;
			this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDO,
            this.colPolarity,
            this.colTypeDO,
            this.colHoldModeDO,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTime,
            this.colInterruptEnable,
            this.colEnergyScale,
            this.colEnergyParameter,
            this.colMaxCommand,
            this.colCountLimit});
			this.dvDO.EnableHeadersVisualStyles = false;
			this.dvDO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDO.Location = new System.Drawing.Point(9, 33);
			this.dvDO.Name = "dvDO";
			this.dvDO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvDO.RowHeadersVisible = false;
			this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDO.Size = new System.Drawing.Size(826, 81);
			this.dvDO.TabIndex = 1;
			this.dvDO.TabStop = false;
			this.dvDO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvDO_CellBeginEdit);
			this.dvDO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDO_CellEndEdit);
			this.dvDO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDO_CellEnter);
			this.dvDO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvDO_CellFormatting);
			this.dvDO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDO_CellLeave);
			this.dvDO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDO_CellMouseClick);
			this.dvDO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDO_CellMouseDoubleClick);
			this.dvDO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvDO_CellPainting);
			// 
			// colChannelDO
			// 
			this.colChannelDO.HeaderText = "Channel ID";
			this.colChannelDO.Name = "colChannelDO";
			this.colChannelDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDO.Width = 60;
			// 
			// colPolarity
			// 
			this.colPolarity.HeaderText = "Polarity";
			this.colPolarity.Name = "colPolarity";
			this.colPolarity.ReadOnly = true;
			this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPolarity.Width = 55;
			// 
			// colTypeDO
			// 
			this.colTypeDO.HeaderText = "Type";
			this.colTypeDO.Name = "colTypeDO";
			this.colTypeDO.ReadOnly = true;
			this.colTypeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTypeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTypeDO.Width = 90;
			// 
			// colHoldModeDO
			// 
			this.colHoldModeDO.HeaderText = "Hold Mode";
			this.colHoldModeDO.Name = "colHoldModeDO";
			this.colHoldModeDO.ReadOnly = true;
			this.colHoldModeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldModeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldModeDO.Width = 90;
			// 
			// colPeriod
			// 
			this.colPeriod.HeaderText = "Period [sec]";
			this.colPeriod.Name = "colPeriod";
			this.colPeriod.ReadOnly = true;
			this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPeriod.Width = 55;
			// 
			// colOnTime
			// 
			this.colOnTime.HeaderText = "On-Time [sec]";
			this.colOnTime.Name = "colOnTime";
			this.colOnTime.ReadOnly = true;
			this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colOnTime.Width = 55;
			// 
			// colHoldTime
			// 
			this.colHoldTime.HeaderText = "Hold Time [sec]";
			this.colHoldTime.Name = "colHoldTime";
			this.colHoldTime.ReadOnly = true;
			this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldTime.Width = 69;
			// 
			// colInterruptEnable
			// 
			this.colInterruptEnable.HeaderText = "Interrupt Enable";
			this.colInterruptEnable.Name = "colInterruptEnable";
			this.colInterruptEnable.ReadOnly = true;
			this.colInterruptEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colInterruptEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colInterruptEnable.Width = 55;
			// 
			// colEnergyScale
			// 
			this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
			this.colEnergyScale.Name = "colEnergyScale";
			this.colEnergyScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEnergyScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colEnergyScale.Width = 80;
			// 
			// colEnergyParameter
			// 
			this.colEnergyParameter.HeaderText = "Energy Parameter";
			this.colEnergyParameter.Name = "colEnergyParameter";
			this.colEnergyParameter.ReadOnly = true;
			this.colEnergyParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEnergyParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colMaxCommand
			// 
			this.colMaxCommand.HeaderText = "Max Command";
			this.colMaxCommand.Name = "colMaxCommand";
			this.colMaxCommand.ReadOnly = true;
			this.colMaxCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMaxCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMaxCommand.Width = 60;
			// 
			// colCountLimit
			// 
			this.colCountLimit.HeaderText = "Count Limit";
			this.colCountLimit.Name = "colCountLimit";
			this.colCountLimit.ReadOnly = true;
			this.colCountLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCountLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCountLimit.Width = 55;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(840, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(5, 5);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(13, 0);
			this.usTop.Size = new System.Drawing.Size(852, 17);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "[00] Daldadex 3700-A4D2";
			// 
			// ModuleSetupA4D2SubView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "ModuleSetupA4D2SubView";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(864, 345);
			this.pMain.ResumeLayout(false);
			this.usTitle2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvAO)).EndInit();
			this.usTitle1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
			this.ResumeLayout(false);

		}

		private Panel pMain;
		private UserMenuTitle usTop;
		private UserButtonSide ubClose;
		private UserGroupPanel usTitle1;
		/// <summary>
		/// The DO grid sits inside usTitle1, whose panel also anchors the DO range tooltip.
		/// </summary>
		private DataGridView dvDO;
		private DataGridViewTextBoxColumn colChannelDO;
		private DataGridViewTextBoxColumn colPolarity;
		private DataGridViewTextBoxColumn colTypeDO;
		private DataGridViewTextBoxColumn colHoldModeDO;
		private DataGridViewTextBoxColumn colPeriod;
		private DataGridViewTextBoxColumn colOnTime;
		private DataGridViewTextBoxColumn colHoldTime;
		private DataGridViewTextBoxColumn colInterruptEnable;
		private DataGridViewTextBoxColumn colEnergyScale;
		private DataGridViewTextBoxColumn colEnergyParameter;
		private DataGridViewTextBoxColumn colMaxCommand;
		private DataGridViewTextBoxColumn colCountLimit;
		private UserGroupPanel usTitle2;
		/// <summary>
		/// The AO grid sits inside usTitle2. Its Module ID, Module Type, Data Offset and Data Type
		/// columns are created hidden.
		/// </summary>
		private DataGridView dvAO;
		private DataGridViewTextBoxColumn colChannelAO;
		private DataGridViewTextBoxColumn colTypeAO;
		private DataGridViewTextBoxColumn colLow;
		private DataGridViewTextBoxColumn colHigh;
		private DataGridViewTextBoxColumn colMeasuredParameter;
		private DataGridViewTextBoxColumn colModuleID;
		private DataGridViewTextBoxColumn colModuleType;
		private DataGridViewTextBoxColumn colDataOffset;
		private DataGridViewTextBoxColumn colDataType;

		/// <summary>
		/// Explicit interface member that forwards to the control's own Visible property.
		/// </summary>
		bool IModuleSetupSubView.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}
		#endregion
	}
}
