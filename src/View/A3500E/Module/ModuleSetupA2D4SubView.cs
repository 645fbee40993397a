/*
 * Edits the setup of an A2D4 module in two grids, with one row per analog-output (AO) channel and
 * one row per digital-output (DO) channel. Apply wraps each source channel in a watch object and
 * binds the watch objects to a grid. Values change in one of two ways: by typing in the few
 * columns left editable, or through right-click popup menus whose Closing handlers write the
 * chosen value into every selected cell. LastConfig copies the edits back into the object last
 * passed to Apply, and GetChangesLambda compares the edits with another setup to produce change
 * records. Styling, painting, tooltips and which popup opens all depend on the converter of each
 * cell's XObject value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.A3500E.Module;
using LanvoNix.View.A3500E.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Module
{
	/// <summary>
	/// A sub-view implementing IModuleSetupSubView. It is hidden from the designer toolbox and
	/// holds only the editing state of the one module last applied.
	/// </summary>
	[ToolboxItem(false)]
	public class ModuleSetupA2D4SubView : UserControl, IModuleSetupSubView
	{
		#region Properties
		/// <summary>
		/// Set by Apply to the source's ModuleID, or to ushort.MaxValue when the source is not an
		/// A2D4 setup. GetChangesLambda copies this value onto every change record it returns.
		/// </summary>
		public ushort ModuleID
		{
			get; set;
		}

		/// <summary>
		/// Fixed at A2D4 whatever data was applied.
		/// </summary>
		public ModuleType ModuleType
		{
			get { return ModuleType.A2D4; }
		}

		/// <summary>
		/// Writes each row's edits into the channel of _lastConfigItem that has the same ChannelID,
		/// DO rows first and then AO rows. The result is the object itself, not a copy. After a
		/// successful Apply, that object is the caller's source instance.
		/// </summary>
		public StuffModuleSetup LastConfig
		{
			get
			{
				foreach(var vChannelDO in _configsDO)
				{
					var vID = (int)vChannelDO.ChannelID.Parameter;
					// Matching is by ChannelID rather than by list position, because FillDataDO
					// reorders the rows by ChannelID.
					var vStuffDO = _lastConfigItem.Channels_DO.Find(f => f.ChannelID == vID);
					vChannelDO.WriteChangesTo(vStuffDO);
				}

				foreach(var vChannelAO in _configsAO)
				{
					var vID = (int)vChannelAO.ChannelID.Parameter;
					var vStuffAO = _lastConfigItem.Channels_AO.Find(f => f.ChannelID == vID);
					vChannelAO.WriteChangesTo(vStuffAO);
				}

				return _lastConfigItem;
			}
		}
		#endregion

		#region Members
		/// <summary>
		/// Holds the object passed to Apply, or a fresh empty setup. LastConfig writes into it in
		/// place.
		/// </summary>
		StuffModuleSetupA2D4                                         _lastConfigItem = new StuffModuleSetupA2D4();

		/// <summary>
		/// The grids bind to these lists. FillDataDO and FillDataAO replace each list with a new
		/// one, so any code that caches a list must re-read the field after Apply.
		/// </summary>
		BindingList<StuffChannelDOWatch>                             _configsDO      = new BindingList<StuffChannelDOWatch>();
		BindingList<StuffChannelAOWatch>                             _configsAO      = new BindingList<StuffChannelAOWatch>();

		#region Popup-Menus : DO
		/// <summary>
		/// A single Ditto popup serves both grids. Its Source is set to the selected cells just
		/// before it is shown.
		/// </summary>
		ContextMenu<LanvoNix.View.A3700N.Popups.PopupDitto>       _cmDitto;
		ContextMenu<LanvoNix.View.A3500E.Popups.PopupTypeDO3500E> _cmTypeDO;
		ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;
		ContextMenu<PopupPolarity>                                   _cmPolarity;
		ContextMenu<PopupEnableState>                                _cmInterrupt;
		ContextMenu<PopupEnergyParameter>                            _cmEnergyParam;
		#endregion

		#region Popup-Menus : AO
		ContextMenu<PopupAnalogType>                                 _cmTypeAO;
		ContextMenu<PopupAnalogOutputParam>                          _cmMeasuredParam;
		ContextMenu<PopupAnalogOutputModuleID>                       _cmModuleID;
		ContextMenu<PopupAnalogOutputModuleType>                     _cmModuleType;
		ContextMenu<PopupAnalogOutputDataType>                       _cmDataType;
		ContextMenu<PopupAnalogOutputPf>                             _cmPowerFactor;
		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// The order matters. InitializeComponent creates the grids and columns that the binding
		/// setup configures, and the binding setup then overrides the ReadOnly flags set by the
		/// designer.
		/// </summary>
		public ModuleSetupA2D4SubView()
		{
			InitializeComponent();
			InitializeBindingsDO();
			InitializeBindingsAO();
			InitializePopups();
			this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads a module setup into the view. A null source, or one that is not an A2D4 setup,
		/// clears both grids and resets the stored config. The title is replaced only when GetTitle
		/// returns non-blank text.
		/// </summary>
		public void Apply(StuffModuleSetup src, DaldadexType alias)
		{
			var vsrcA2D4 = src as StuffModuleSetupA2D4;
			ModuleID  = (vsrcA2D4 == null) ? ushort.MaxValue : vsrcA2D4.ModuleID;

			var vTitle = _ConstantsModule.GetTitle(src, alias);
			if(string.IsNullOrWhiteSpace(vTitle) == false)
				usTop.Text = vTitle;

			if(vsrcA2D4 == null)
			{
				_lastConfigItem = new StuffModuleSetupA2D4();
				_configsDO.Clear();
				dvDO.Rows.Clear();

				_configsAO.Clear();
				dvAO.Rows.Clear();
			}
			else
			{
				// Keeps a reference to the source rather than a copy, so later reads of LastConfig
				// mutate the caller's object.
				_lastConfigItem = vsrcA2D4;
				FillDataDO(vsrcA2D4.Channels_DO);
				FillDataAO(vsrcA2D4.Channels_AO);
			}
		}

		public void ShowCloseButton(bool isVisible)
		{
			ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Pairs each DO and AO channel in data with the grid row whose ChannelID matches, and
		/// collects the row's changes relative to that channel. Channels without a row are skipped.
		/// For example, if data holds DO channels 1 and 2 but the grid holds only channel 1, only
		/// channel 1 contributes. A null or non-A2D4 argument yields an empty list.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider)
		{
			var vChanges = new List<XChangesCore>();

			var vSetupData = data as StuffModuleSetupA2D4;
			if (vSetupData == null) return vChanges;

			// ChannelsDO 의 변경사항 추출
			var vListDO    = _configsDO.ToList();
			// FirstOrDefault compares the config's ChannelID with the boxed Parameter of the row's
			// ChannelID through Equals. A match therefore also requires both values to have the
			// same runtime type.
			var vChangesDO = vSetupData.Channels_DO
				.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
				.Where(f => null != f.View).Select(f => new
				{
					Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList()
				})
				.ToList();

			// ChannelsAO 의 변경사항 추출				
			var vListAO    = _configsAO.ToList();
			var vChangesAO = vSetupData.Channels_AO
				.Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
				.Where(f => null != f.View).Select(f => new
				{
					Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList()
				})
				.ToList();

			// Concat is lazy, but the per-channel Changes lists were already materialised with
			// ToList. Because of that, the ModuleID stamped in the loop is still present on the
			// same objects when SelectMany enumerates them again.
			var vChanges2 = vChangesDO.Concat(vChangesAO);
			foreach(var vChange in vChanges2)
				foreach(var f in vChange.Changes)
					f.ModuleID = ModuleID;

			return vChanges2.SelectMany(f => f.Changes).ToList();
		}
		#endregion

		#region Private
		/// <summary>
		/// Binds the DO grid to _configsDO using only the designer columns. Each column is mapped
		/// to a watch property by name, taken from an expression so the name follows renames.
		/// </summary>
		private void InitializeBindingsDO()
		{
			dvDO.InitializeSpreadForSetup();
			dvDO.AddEventCellFormatting_XObject();
			dvDO.AddEventCellParsing_XObject();
			dvDO.AutoGenerateColumns = false;
			dvDO.DataSource          = _configsDO;
			dvDO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);

			colChannelDO.DataPropertyName      = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.ChannelID);
			colPolarity.DataPropertyName       = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Polarity);
			colTypeDO.DataPropertyName         = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Type);
			colHoldModeDO.DataPropertyName     = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldMode);
			colPeriod.DataPropertyName         = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Period);
			colOnTime.DataPropertyName         = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.OnTime);
			colHoldTime.DataPropertyName       = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldTime);
			colInterruptEnable.DataPropertyName= BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.InterruptEnable);
			colEnergyParameter.DataPropertyName= BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyParameter);
			colMaxCommand.DataPropertyName     = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.MaxCommand);
			colCountLimit.DataPropertyName     = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.CountLimit);
			colEnergyScale.DataPropertyName    = BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyScale);

			var vfnt1 = new Font(dvDO.Font.FontFamily, 9F);
			var vlstFont1 = new[] { colChannelDO };
			var vlstFont2 = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };

			// Every column starts read-only. The channel column keeps the plain style. The value
			// columns in vlstFont2 are the only ones made typeable and are right-aligned. The rest
			// stay read-only but get the editable style, and are edited through the popup menus
			// opened in HandleCellMouseClickDO.
			foreach(DataGridViewColumn vcol in dvDO.Columns)
			{
				vcol.ReadOnly = true;

				if(vlstFont1.Contains(vcol))
				{
					vcol.DefaultCellStyle.Font = vfnt1;
					continue;
				}

				vcol.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if(vlstFont2.Contains(vcol))
				{
					vcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					vcol.DefaultCellStyle.Font = vfnt1;

					vcol.ReadOnly = false;
				}
			}
		}

		/// <summary>
		/// Does for the AO grid what InitializeBindingsDO does for the DO grid. Only High, Low and
		/// DataOffset become typeable; the others are edited through popups.
		/// </summary>
		private void InitializeBindingsAO()
		{
			dvAO.InitializeSpreadForSetup();
			dvAO.AddEventCellFormatting_XObject();
			dvAO.AddEventCellParsing_XObject();
			dvAO.AutoGenerateColumns = false;
			dvAO.DataSource          = _configsAO;
			dvAO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);

			colChannelAO.DataPropertyName        = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ChannelID);
			colTypeAO.DataPropertyName           = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.Type);
			colHigh.DataPropertyName             = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue);
			colLow.DataPropertyName              = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue);
			colMeasuredParameter.DataPropertyName= BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.MeasuredParam);
			colModuleID.DataPropertyName         = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleID);
			colModuleType.DataPropertyName       = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleType);
			colDataOffset.DataPropertyName       = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataOffset);
			colDataType.DataPropertyName         = BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataType);

			var vfnt1 = new Font(dvAO.Font.FontFamily, 9F);
			var vlstFont1 = new[] { colChannelAO };
			var vlstFont2 = new[] { colHigh, colLow, colDataOffset };

			foreach(DataGridViewColumn vcol in dvAO.Columns)
			{
				vcol.ReadOnly = true;

				if(vlstFont1.Contains(vcol))
				{
					vcol.DefaultCellStyle.Font = vfnt1;
					continue;
				}

				vcol.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if(vlstFont2.Contains(vcol))
				{
					vcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					vcol.DefaultCellStyle.Font = vfnt1;

					vcol.ReadOnly = false;
				}
			}
		}

		/// <summary>
		/// Creates one popup per enum-valued column. Most Closing handlers go through
		/// HandlePopupCloseWithRow, which writes the chosen value into the cells the popup was
		/// opened for.
		/// </summary>
		private void InitializePopups()
		{
			_cmPolarity        = new ContextMenu<PopupPolarity>();
			_cmTypeDO          = new ContextMenu<PopupTypeDO3500E>();
			_cmHoldModeDO      = new ContextMenu<PopupHoldModeDO3500E>();
			_cmInterrupt       = new ContextMenu<PopupEnableState>();
			_cmEnergyParam     = new ContextMenu<PopupEnergyParameter>();

			_cmTypeAO          = new ContextMenu<PopupAnalogType>();
			_cmMeasuredParam   = new ContextMenu<PopupAnalogOutputParam>();
			_cmModuleID        = new ContextMenu<PopupAnalogOutputModuleID>();
			_cmModuleType      = new ContextMenu<PopupAnalogOutputModuleType>();
			_cmDataType        = new ContextMenu<PopupAnalogOutputDataType>();
			_cmPowerFactor     = new ContextMenu<PopupAnalogOutputPf>();

			_cmPolarity.Closing   += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl  , ee);
			_cmTypeDO.Closing     += (ss, ee) => HandlePopupCloseWithRow(_cmTypeDO.InnerControl    , ee);
			_cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
			_cmInterrupt.Closing  += (ss, ee) => HandlePopupCloseWithRow(_cmInterrupt.InnerControl , ee);
			_cmEnergyParam.Closing+= (ss, ee) => HandlePopupCloseWithRow(_cmEnergyParam.InnerControl , ee);
			// Measured Parameter needs its own handler, because changing it also changes whether
			// Low and High are typeable (see UpdateRowStyleForPF).
			_cmMeasuredParam.Closing += _cmMeasuredParam_Closing;

			_cmTypeAO.Closing      += (ss, ee) => HandlePopupCloseWithRow(_cmTypeAO.InnerControl     , ee);
			_cmModuleID.Closing    += (ss, ee) => HandlePopupCloseWithRow(_cmModuleID.InnerControl   , ee);
			_cmModuleType.Closing  += (ss, ee) => HandlePopupCloseWithRow(_cmModuleType.InnerControl , ee);
			_cmDataType.Closing    += (ss, ee) => HandlePopupCloseWithRow(_cmDataType.InnerControl   , ee);
			_cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee);

			_cmDitto = new ContextMenu<PopupDitto>();
			// Applies the Ditto popup's text to every target cell. The handler acts only when the
			// popup was closed by clicking an item, not when it was dismissed.
			_cmDitto.Closing += (ss, ee) =>
			{
				if(ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
					return;

				var vSource = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if(vSource == null)
					return;

				// 변경한다.
				foreach(var vcell in vSource)
				{
					// Read-only cells in a mixed selection are left untouched.
					if(vcell.ReadOnly)
						continue;

					var vstBefore = vcell.Value as XObject;
					if(null == vstBefore)
						continue;

					// The text is parsed through the cell's own converter. The result is kept only
					// if it has the same runtime type as the current Parameter, so a value that
					// fails to parse or has the wrong type leaves the cell unchanged.
					if(vstBefore.Converter != null)
					{
						var vValue = vstBefore.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						if(vValue != null && vValue.GetType() == vstBefore.Parameter.GetType())
							vstBefore.Parameter = vValue;
					}

					// Assigning Value again pushes the modified object back through the grid, even
					// though the change was made to the same object.
					vcell.Value = vstBefore;
				}
				// Each affected row is repainted once, no matter how many of its cells were
				// selected.
				var dgvrows = vSource.Select(f => f.OwningRow).Distinct().ToList();
				foreach(var row in dgvrows)
				{
					row.DataGridView.InvalidateRow(row.Index);
				}
			};
		}

		/// <summary>
		/// Replaces the DO rows with one watch object per channel, sorted by ChannelID.
		/// </summary>
		private void FillDataDO(List<StuffChannelDO> data)
		{
			var vlist = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var vWatch = new StuffChannelDOWatch();
				vWatch.ApplyChanges(f);
				return vWatch;
			}).ToList();

			_configsDO = new BindingList<StuffChannelDOWatch>(vlist);
			// Tags every editable field with a per-channel alias. For example, channel 3 gets "DO
			// Channel 3". ChannelID itself is not tagged.
			_configsDO.ToList().ForEach(f =>
			{
				var vAlias = string.Format("DO Channel {0}", f.ChannelID.Parameter.ToString());
				f.Polarity.Alias        = vAlias;
				f.Type.Alias            = vAlias;
				f.HoldMode.Alias        = vAlias;
				f.Period.Alias          = vAlias;
				f.OnTime.Alias          = vAlias;
				f.HoldTime.Alias        = vAlias;
				f.InterruptEnable.Alias = vAlias;
				f.EnergyParameter.Alias = vAlias;
				f.MaxCommand.Alias      = vAlias;
				f.CountLimit.Alias      = vAlias;
				f.EnergyScale.Alias     = vAlias;
			});

			// Rebinding to the new list refreshes the grid. ClearSelection then leaves no cell
			// selected, so no tooltip or popup is tied to a stale cell.
			dvDO.DataSource = _configsDO;
			dvDO.ClearSelection();
		}

		private void FillDataAO(List<StuffChannelAO> data)
		{
			var vlist = data.OrderBy(f => f.ChannelID).Select(f =>
			{
				var vWatch = new StuffChannelAOWatch();
				vWatch.ApplyChanges(f);
				return vWatch;
			}).ToList();

			_configsAO = new BindingList<StuffChannelAOWatch>(vlist);
			_configsAO.ToList().ForEach(f =>
			{
				var vAlias = string.Format("AO Channel {0}", f.ChannelID.Parameter.ToString());
				f.Type.Alias          = vAlias;
				f.LowValue.Alias      = vAlias;
				f.HighValue.Alias     = vAlias;
				f.MeasuredParam.Alias = vAlias;
				f.ModuleID.Alias      = vAlias;
				f.ModuleType.Alias    = vAlias;
				f.DataOffset.Alias    = vAlias;
				f.DataType.Alias      = vAlias;
			});

			dvAO.DataSource = _configsAO;
			dvAO.ClearSelection();
		}

		#region Method

		#region Method : DO Event
		/// <summary>
		/// Shows the allowed-range tooltip for the entered cell, placed over it. The tooltip
		/// appears only when exactly one cell is selected and the value's converter is a range
		/// provider that is not a fixed provider.
		/// </summary>
		private void dvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			// The flag stays true on every early return, so the finally block hides any tooltip
			// left from a previous cell. It is cleared only once a tooltip is about to be shown.
			var vShowTooltip = true;
			try
			{
				if(e.RowIndex < 0 || e.ColumnIndex < 0)
					return;

				if(dgv.SelectedCells.Count != 1)
					return;

				var vDstObj = dgv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if(vDstObj == null)
					return;

				if(StuffChannelDOWatch.IsFixedProvider(vDstObj.Converter))
					return;

				var vProvider = vDstObj.Converter as IParseProviderRange;
				if(vProvider == null)
					return;

				vShowTooltip = false;

				// The cell rectangle is in grid coordinates. Offsetting it by the grid's Left and
				// Top puts it in the coordinates of usTitle1, which contains the grid and owns the
				// tooltip.
				var vOffsetBound = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				vOffsetBound.Offset(dgv.Left, dgv.Top);

				BizBinding.ShowToolTipWithRangeManual(usTitle1, vOffsetBound, vProvider);
			}
			finally
			{
				if(vShowTooltip)
					BizBinding.HideToolTip();
			}
		}

		/// <summary>
		/// Cancels in-place editing for cells whose converter marks the field as not used for this
		/// channel.
		/// </summary>
		private void dvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if(e.RowIndex < 0)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			var vDstObj = dgv[e.ColumnIndex, e.RowIndex].Value as XObject;
			if(vDstObj != null && vDstObj.Converter == StuffChannelDOWatch.ConvNotUsed)
				e.Cancel = true;
		}

		/// <summary>
		/// Repaints the row so formatting and painting are re-evaluated for the edited value.
		/// </summary>
		private void dvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			var dgv = sender as DataGridView;
			UpdateRowStyle(dgv, e.RowIndex);
		}

		/// <summary>
		/// Chooses the cell style from the value's converter: default when there is none, read-only
		/// for fixed providers, and editable otherwise. Editable cells take the object's BackColor,
		/// with the selection colour blended 50 toward it.
		/// </summary>
		private void dvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var vobj = e.Value as XObject;
			if(vobj == null)
				return;

			if(vobj.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
			}
			else if(StuffChannelDOWatch.IsFixedProvider(vobj.Converter))
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
			}
			else
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if(e.CellStyle.BackColor != vobj.BackColor)
				{
					e.CellStyle.BackColor = vobj.BackColor;
					e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(vobj.BackColor, 50);
				}
			}
		}

		private void dvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		/// <summary>
		/// A right-click on a data cell opens the matching popup. Clicks on headers are ignored.
		/// </summary>
		private void dvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if(e.Button != System.Windows.Forms.MouseButtons.Right)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			HandleCellMouseClickDO(dgv, e, false);
		}

		/// <summary>
		/// A left double-click on a data cell goes through the same handler with isDoubleClick set.
		/// That handler ignores double-clicks on typeable columns, so the grid's own editing
		/// applies there.
		/// </summary>
		private void dvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Cell 체크
			if(e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			// Left Click 여부 체크
			if(e.Button != System.Windows.Forms.MouseButtons.Left)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			HandleCellMouseClickDO(dgv, e, true);
		}

		/// <summary>
		/// Draws the default cell first and marks the event handled, then draws overlays on top.
		/// Header cells get only the default drawing.
		/// </summary>
		private void dvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dgv = sender as DataGridView;
			if(null == dgv || e.ColumnIndex < 0)
				return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if(e.RowIndex < 0)
				return;

			var vcell = dgv[e.ColumnIndex, e.RowIndex];

			var vDstObj = vcell.Value as XObject;
			if(vDstObj == null)
				return;

			// Enum-backed cells get a drop-down marker to show that a popup edits them.
			if(vDstObj.Converter is IParseEnum)
				ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, vcell.Selected);

			var vProperty = dgv.Columns[e.ColumnIndex].DataPropertyName;
			// In the Hold Time column, a ushort value equal to the infinity remark's value gets
			// the remark text drawn in 8pt at the top-left, inset 3px on each side. Not-used cells
			// and non-ushort values get no overlay.
			if(vProperty == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldTime))
			{
				if(vDstObj.Converter == StuffChannelDOWatch.ConvNotUsed)
					return;
				if((vDstObj.Parameter as ushort?) == null)
					return;

				var vTime = (ushort)vDstObj.Parameter;

				var vremark = new[] { AnnotationRemark.InfinityForHoldTime }.FirstOrDefault(f => f.Value == vTime);
				if(vremark == null)
					return;

				var vTextBound = e.CellBounds;
				vTextBound.Inflate(-3, 0);

				using(var vbrush = new SolidBrush(ViewConstant.CellRemarkColor))
				using(var vstrfmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
				using(var vfnt = new Font(dgv.Font.FontFamily, 8.0F))
				{
					e.Graphics.DrawString(vremark.Remark, vfnt, vbrush, vTextBound, vstrfmt);
				}
			}
		}
		#endregion

		#region Method : AO Event
		/// <summary>
		/// Same as dvDO_CellEnter, but the tooltip is owned by usTitle2, which contains the AO
		/// grid.
		/// </summary>
		private void dvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			var vShowTooltip = true;
			try
			{
				if(e.RowIndex < 0 || e.ColumnIndex < 0)
					return;

				if(dgv.SelectedCells.Count != 1)
					return;

				var vDstObj = dgv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if(vDstObj == null)
					return;

				if(StuffChannelAOWatch.IsFixedProvider(vDstObj.Converter))
					return;

				var vProvider = vDstObj.Converter as IParseProviderRange;
				if(vProvider == null)
					return;

				vShowTooltip = false;

				var vOffsetBound = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				vOffsetBound.Offset(dgv.Left, dgv.Top);

				BizBinding.ShowToolTipWithRangeManual(usTitle2, vOffsetBound, vProvider);
			}
			finally
			{
				if(vShowTooltip)
					BizBinding.HideToolTip();
			}
		}

		/// <summary>
		/// Cancels in-place editing for AO cells whose converter marks the field as not used.
		/// </summary>
		private void dvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if(e.RowIndex < 0)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			var vDstObj = dgv[e.ColumnIndex, e.RowIndex].Value as XObject;
			if(vDstObj != null && vDstObj.Converter == StuffChannelAOWatch.ConvNotUsed)
				e.Cancel = true;
		}

		private void dvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			var dgv = sender as DataGridView;
			UpdateRowStyle(dgv, e.RowIndex);
		}

		/// <summary>
		/// Same style rules as dvDO_CellFormatting, using the fixed-provider test of the AO watch.
		/// </summary>
		private void dvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var vobj = e.Value as XObject;
			if(vobj == null)
				return;

			if(vobj.Converter == null)
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
			}
			else if(StuffChannelAOWatch.IsFixedProvider(vobj.Converter))
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
			}
			else
			{
				e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

				if(e.CellStyle.BackColor != vobj.BackColor)
				{
					e.CellStyle.BackColor = vobj.BackColor;
					e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(vobj.BackColor, 50);
				}
			}
		}

		private void dvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		/// <summary>
		/// A right-click on an AO data cell opens the matching popup.
		/// </summary>
		private void dvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if(e.Button != System.Windows.Forms.MouseButtons.Right)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			HandleCellMouseClickAO(dgv, e, false);
		}

		/// <summary>
		/// A left double-click on an AO data cell goes through the same handler with isDoubleClick
		/// set.
		/// </summary>
		private void dvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Cell 체크
			if(e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			// Left Click 여부 체크
			if(e.Button != System.Windows.Forms.MouseButtons.Left)
				return;

			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			HandleCellMouseClickAO(dgv, e, true);
		}

		/// <summary>
		/// Paints the AO cell like dvDO_CellPainting. In addition, Low and High cells get a
		/// drop-down marker when the row's Measured Parameter is PF, because those cells then open
		/// the power-factor popup instead of accepting typed input.
		/// </summary>
		private void dvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dgv = sender as DataGridView;
			if(null == dgv || e.ColumnIndex < 0)
				return;

			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if(e.RowIndex < 0)
				return;

			var vcell = dgv[e.ColumnIndex, e.RowIndex];

			var vDstObj = vcell.Value as XObject;
			if(vDstObj == null)
				return;

			if(vDstObj.Converter is IParseEnum)
				ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, vcell.Selected);

			var vProperty = dgv.Columns[e.ColumnIndex].DataPropertyName;
			if(vProperty == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue) ||
				vProperty == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
			{
				var vMeasuredParamObj = dgv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;

				// Cells whose Measured Parameter is missing or not an AnalogOutputParam get no
				// marker.
				if(vMeasuredParamObj == null || vMeasuredParamObj.Parameter as AnalogOutputParam? == null)
					return;

				if((AnalogOutputParam)vMeasuredParamObj.Parameter == AnalogOutputParam.PF)
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, vcell.Selected);
			}
		}
		#endregion

		#region Method : Popup AO

		/// <summary>
		/// Shared Closing handler for the enum popups. After an item click, it sets the popup's
		/// Value directly as the Parameter of every target XObject, with no converter parsing, and
		/// then repaints each affected row once.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			if(ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var mSource = inner.Source as List<DataGridViewCell>;
			if(mSource == null)
				return;

			foreach(var cell in mSource)
			{
				var vstBefore = cell.Value as XObject;
				if(vstBefore != null)
					vstBefore.Parameter = inner.Value;
			}

			var dgvrows = mSource.Select(f => f.OwningRow).Distinct().ToList();
			foreach(var row in dgvrows)
				UpdateRowStyle(row.DataGridView, row.Index);
		}

		/// <summary>
		/// Decides whether another selected DO cell may stay in a multi-selection with the clicked
		/// one. If neither converter is in the watch's provider list, the converters only need the
		/// same runtime type, or to both be null. Otherwise the converters must be equal. A null
		/// XObject on either side never matches.
		/// </summary>
		private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
		{
			if(null == xoSrc || null == xoDst)
				return false;

			var vListProviderForFloat = StuffChannelDOWatch.GetProviders();

			// 부동소수점을 사용하는 Converter 라면, Type 만 체크해 준다.
			if(vListProviderForFloat.All(f => !Equals(f, xoSrc.Converter)) &&
				vListProviderForFloat.All(f => !Equals(f, xoDst.Converter)))
			{
				if(xoSrc.Converter == null || xoDst.Converter == null)
					return Equals(xoSrc.Converter, xoDst.Converter);
				return Equals(xoSrc.Converter.GetType(), xoDst.Converter.GetType());
			}

			// 그 밖의 Converter 는 그대로 체크한다.
			return Equals(xoSrc.Converter, xoDst.Converter);
		}

		/// <summary>
		/// The AO counterpart of IsEquivalentDO. The null-conditional calls give the same outcome:
		/// both converters null match, and exactly one null does not.
		/// </summary>
		private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
		{
			if(null == xoSrc || null == xoDst)
				return false;

			var vListProviderForFloat = StuffChannelAOWatch.GetProviders();

			// 부동소수점을 사용하는 Converter 라면, Type 만 체크해 준다.
			if(vListProviderForFloat.All(f => !Equals(f, xoSrc.Converter)) &&
				vListProviderForFloat.All(f => !Equals(f, xoDst.Converter)))
			{
				return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
			}

			// 그 밖의 Converter 는 그대로 체크한다.
			return Equals(xoSrc.Converter, xoDst.Converter);
		}
		#endregion

		#region Method : Row Style
		/// <summary>
		/// Repainting is enough to restyle a row, because CellFormatting and CellPainting derive
		/// everything from the cell values. Null or disposed grids are ignored.
		/// </summary>
		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			if(dv == null || dv.IsDisposed)
				return;
			dv.InvalidateRow(rowIndex);
		}

		/// <summary>
		/// Makes a row's Low and High cells read-only and centred when its Measured Parameter is
		/// PF, and right-aligned and no longer cell-locked otherwise. Rows without a watch object
		/// or an AnalogOutputParam are left as they are.
		/// </summary>
		private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
		{
			if(dv == null || dv.IsDisposed)
				return;

			// Any exception, for example from an out-of-range row index, is swallowed and leaves
			// the row as it was.
			try
			{
				var vrow = dv.Rows[rowIndex];
				var vobj = vrow.DataBoundItem as StuffChannelAOWatch;
				if(null == vobj)
					return;

				AnalogOutputParam vD;
				if(vobj.MeasuredParam != null && vobj.MeasuredParam.Parameter is AnalogOutputParam)
					vD = (AnalogOutputParam)vobj.MeasuredParam.Parameter;
				else
					return;

				var vlstCells = new DataGridViewCell[] { vrow.Cells[colLow.Index], vrow.Cells[colHigh.Index] };
				foreach(var vCell in vlstCells)
				{
					vCell.ReadOnly = vD == AnalogOutputParam.PF;
					vCell.Style.Alignment = vD == AnalogOutputParam.PF ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
				}

				dv.InvalidateRow(rowIndex);
			}
			catch { }
		}
		#endregion

		#region Method : Open Popup Menu

		/// <summary>
		/// Opens the edit popup for a DO cell. Cells in edit mode, cells whose inherited style
		/// carries StyleDefault's Tag, and non-XObject values are ignored. A double-click on a
		/// typeable column returns early, leaving that cell to in-place editing.
		/// </summary>
		private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var vCell = dv[e.ColumnIndex, e.RowIndex];
			if(vCell.IsInEditMode)
				return;
			if(Equals(vCell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag))
				return;

			// Value 체크
			var vBefore = vCell.Value as XObject;
			if(null == vBefore)
				return;

			// Column 체크
			var vColumn = dv.Columns[e.ColumnIndex];

			// Column / Cell 체크
			if(!vColumn.ReadOnly & isDoubleClick)
				return;

			var vmousePos = MousePosition;
			// Anchors the popup at the cell's top-left on screen by subtracting the in-cell click
			// offset from the mouse position. For example, a mouse at (500, 300) with e.X = 12 and
			// e.Y = 5 gives (488, 295), sized to the cell.
			var vOffsetBound = new Rectangle(vmousePos.X - e.X, vmousePos.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			var vDataPropertyName = (vColumn as DataGridViewColumn).DataPropertyName;

			var vListCell = default(List<DataGridViewCell>);
			// A click outside the current selection selects only the clicked cell. A click inside
			// it narrows the selection to cells in the same column whose converter is equivalent,
			// so one popup value can be applied to all of them.
			if(dv.SelectedCells.Contains(vCell) == false)
			{
				dv.ClearSelection();
				dv.CurrentCell = vCell;
				vCell.Selected = true;
			}
			else
			{
				var vSrcColl = dv.SelectedCells;

				dv.ClearSelection();
				foreach(DataGridViewCell cell in vSrcColl)
				{
					var vEquivalentDO = cell.ColumnIndex == vCell.ColumnIndex;
					var vEquivalentGP = IsEquivalentDO(vBefore, cell.Value as XObject);

					cell.Selected = vEquivalentDO && vEquivalentGP;
				}
			}

			// Not-used cells return here, after the selection has already been updated.
			if(Equals(vBefore.Converter, StuffChannelDOWatch.ConvNotUsed))
				return;

			vListCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// On typeable columns a single click opens the Ditto popup, preset with the clicked
			// cell's formatted text. Fixed providers are excluded.
			if(dv.Columns[e.ColumnIndex].ReadOnly == false)
			{
				if(isDoubleClick)
					return;

				if(StuffChannelDOWatch.IsFixedProvider(vBefore.Converter))
					return;

				_cmDitto.InnerControl.Source = vListCell;
				_cmDitto.InnerControl.Value = vCell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = vColumn.HeaderText;
				_cmDitto.Show(vOffsetBound);
			}

			// Read-only enum columns are matched by bound property name. Each opens its popup
			// preset with the current value, and skips it if the Parameter has a different type.
			if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Type))
			{
				var vType = vBefore.Parameter as TypeDO3500E?;
				if(null == vType)
					return;

				_cmTypeDO.InnerControl.Source = vListCell;
				_cmTypeDO.InnerControl.Value = vType.Value;
				_cmTypeDO.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldMode))
			{
				var vHoldMode = vBefore.Parameter as HoldModeDO?;
				if(null == vHoldMode)
					return;

				_cmHoldModeDO.InnerControl.Source = vListCell;
				_cmHoldModeDO.InnerControl.Value = vHoldMode.Value;
				_cmHoldModeDO.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Polarity))
			{
				var vPolarity = vBefore.Parameter as Polarity?;
				if(null == vPolarity)
					return;

				_cmPolarity.InnerControl.Source = vListCell;
				_cmPolarity.InnerControl.Value = vPolarity.Value;
				_cmPolarity.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyParameter))
			{
				var vEnable = vBefore.Parameter as EnergyParameter?;
				if(null == vEnable)
					return;

				_cmEnergyParam.InnerControl.Source = vListCell;
				_cmEnergyParam.InnerControl.Value = vEnable.Value;
				_cmEnergyParam.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.InterruptEnable))
			{
				var vEnable = vBefore.Parameter as EnableState?;
				if(null == vEnable)
					return;

				_cmInterrupt.InnerControl.Title = "Interrupt Enable";
				_cmInterrupt.InnerControl.Source = vListCell;
				_cmInterrupt.InnerControl.Value = vEnable.Value;
				_cmInterrupt.Show(vOffsetBound);
			}
		}

		/// <summary>
		/// The AO counterpart of HandleCellMouseClickDO. Here the double-click and Ditto checks
		/// also look at the cell's own ReadOnly flag, so Low and High in PF rows, which
		/// UpdateRowStyleForPF locked, do not get the Ditto popup.
		/// </summary>
		private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var vCell = dv[e.ColumnIndex, e.RowIndex];
			if(vCell.IsInEditMode)
				return;
			if(Equals(vCell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag))
				return;

			// Value 체크
			var vBefore = vCell.Value as XObject;
			if(null == vBefore)
				return;

			// Column 체크
			var vColumn = dv.Columns[e.ColumnIndex];

			// Column / Cell 체크
			if(!vCell.ReadOnly & isDoubleClick)
				return;

			var vmousePos = MousePosition;
			var vOffsetBound = new Rectangle(vmousePos.X - e.X, vmousePos.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			var vDataPropertyName = (vColumn as DataGridViewColumn).DataPropertyName;

			var vListCell = default(List<DataGridViewCell>);
			if(dv.SelectedCells.Contains(vCell) == false)
			{
				dv.ClearSelection();
				dv.CurrentCell = vCell;
				vCell.Selected = true;
			}
			else
			{
				var vSrcColl = dv.SelectedCells;

				dv.ClearSelection();
				foreach(DataGridViewCell cell in vSrcColl)
				{
					var vEquivalentDO = cell.ColumnIndex == vCell.ColumnIndex;
					var vEquivalentGP = IsEquivalentAO(vBefore, cell.Value as XObject);

					cell.Selected = vEquivalentDO && vEquivalentGP;
				}
			}

			if(Equals(vBefore.Converter, StuffChannelAOWatch.ConvNotUsed))
				return;

			vListCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if(dv.Columns[e.ColumnIndex].ReadOnly == false && vCell.ReadOnly == false)
			{
				if(isDoubleClick)
					return;

				if(StuffChannelAOWatch.IsFixedProvider(vBefore.Converter))
					return;

				_cmDitto.InnerControl.Source = vListCell;
				_cmDitto.InnerControl.Value = vCell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = vColumn.HeaderText;
				_cmDitto.Show(vOffsetBound);
			}

			if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.MeasuredParam))
			{
				var vMeasuredParam = vBefore.Parameter as AnalogOutputParam?;
				if(vMeasuredParam == null)
					return;

				_cmMeasuredParam.InnerControl.Source = vListCell;
				_cmMeasuredParam.InnerControl.Value = vMeasuredParam.Value;
				_cmMeasuredParam.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
			{
				// PF
				if((vBefore.Converter as ProviderSinglePfForAO) == null)
					return;

				// MeasuredParam
				var vParamObj = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;				
				if(vParamObj == null || vParamObj.Parameter as AnalogOutputParam? == null)
					return;

				// Check
				if((AnalogOutputParam)vParamObj.Parameter != AnalogOutputParam.PF)
					return;

				_cmPowerFactor.InnerControl.Source = vListCell;
				_cmPowerFactor.InnerControl.Value = (float)vBefore.Parameter;
				_cmPowerFactor.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue))
			{
				// PF
				if((vBefore.Converter as ProviderSinglePfForAO) == null)
					return;

				// MeasuredParam
				var vParamObj = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
				if(vParamObj == null || vParamObj.Parameter as AnalogOutputParam? == null)
					return;

				// Check
				if((AnalogOutputParam)vParamObj.Parameter != AnalogOutputParam.PF)
					return;

				_cmPowerFactor.InnerControl.Source = vListCell;
				_cmPowerFactor.InnerControl.Value = (float)vBefore.Parameter;
				_cmPowerFactor.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.Type))
			{
				var vType = vBefore.Parameter as AnalogType?;
				if(null == vType)
					return;

				_cmTypeAO.InnerControl.Source = vListCell;
				_cmTypeAO.InnerControl.Value = vType.Value;
				_cmTypeAO.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleID))
			{
				var vModuleID = vBefore.Parameter as AnalogOutputModuleID?;
				if(vModuleID == null)
					return;

				_cmModuleID.InnerControl.Source = vListCell;
				_cmModuleID.InnerControl.Value = vModuleID.Value;
				_cmModuleID.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleType))
			{
				var vModuleType = vBefore.Parameter as AnalogOutputModuleType?;
				if(vModuleType == null)
					return;

				_cmModuleType.InnerControl.Source = vListCell;
				_cmModuleType.InnerControl.Value = vModuleType.Value;
				_cmModuleType.Show(vOffsetBound);
			}
			else if(vDataPropertyName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataType))
			{
				var vDataType = vBefore.Parameter as AnalogOutputDataType?;
				if(vDataType == null)
					return;

				_cmDataType.InnerControl.Source = vListCell;
				_cmDataType.InnerControl.Value = vDataType.Value;
				_cmDataType.Show(vOffsetBound);
			}
		}
		#endregion
		#endregion

		#region Controls ***
		/// <summary>
		/// Only hides the view; its data and state are kept.
		/// </summary>
		void ubClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		/// <summary>
		/// Applies the PF-dependent Low and High state to each new row. For example, RowIndex 0
		/// with RowCount 4 covers rows 0 to 3, as happens when FillDataAO rebinds four channels.
		/// </summary>
		void dvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			var dgv = sender as DataGridView;
			if(dgv == null)
				return;

			var vllstRows = Enumerable.Range(e.RowIndex, e.RowCount);
			foreach(var i in vllstRows)
				UpdateRowStyleForPF(dgv, i);
		}

		/// <summary>
		/// Writes the chosen Measured Parameter into the target cells like HandlePopupCloseWithRow.
		/// It then re-runs the PF styling, so Low and High switch between typed input and the
		/// power-factor popup.
		/// </summary>
		void _cmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
		{
			var vinner = _cmMeasuredParam.InnerControl;
			if(ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var mSource = vinner.Source as List<DataGridViewCell>;
			if(mSource == null)
				return;

			foreach(var cell in mSource)
			{
				var vstBefore = cell.Value as XObject;
				if(vstBefore != null)
					vstBefore.Parameter = vinner.Value;
			}

			var dgvrows = mSource.Select(f => f.OwningRow).Distinct().ToList();
			foreach (var row in dgvrows)
				UpdateRowStyleForPF(row.DataGridView, row.Index);
		}
		#endregion
		#endregion

		#region Component Designer
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the AO grid (usTitle2) on top and the DO grid (usTitle1) below, and
		/// subscribes the grid event handlers defined in this class. The AO columns Module ID,
		/// Module Type, Data Offset and Data Type are bound but hidden. The ReadOnly flags set here
		/// are overridden afterwards by the InitializeBindings methods.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.usTitle2.Size = new System.Drawing.Size(409, 123);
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
			this.dvAO.Size = new System.Drawing.Size(391, 81);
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
			this.usTitle1.Location = new System.Drawing.Point(10, 164);
			this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle1.Size = new System.Drawing.Size(844, 169);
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
			this.dvDO.Size = new System.Drawing.Size(826, 127);
			this.dvDO.TabIndex = 0;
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
			this.usTop.Text = "[00] Daldadex 3700-A2D4";
			// 
			// ModuleSetupA2D4SubView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "ModuleSetupA2D4SubView";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(864, 345);
			this.pMain.ResumeLayout(false);
			this.usTitle2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvAO)).EndInit();
			this.usTitle1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Designer-created controls. usTitle1 and usTitle2 also serve as tooltip owners in the
		/// CellEnter handlers, and usTop shows the title set by Apply.
		/// </summary>
		private System.Windows.Forms.Panel pMain;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserGroupPanel usTitle1;
		private System.Windows.Forms.DataGridView dvDO;
		private LanvoNix.Presentation.UserGroupPanel usTitle2;
		private System.Windows.Forms.DataGridView dvAO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldModeDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInterruptEnable;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyScale;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyParameter;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMaxCommand;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCountLimit;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelAO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTypeAO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLow;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHigh;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredParameter;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModuleType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDataOffset;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
		#endregion
	}
}
