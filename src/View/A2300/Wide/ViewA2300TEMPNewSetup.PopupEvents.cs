/*
 * Handles painting, parsing, editing and popup-menu events for the setup and event grids of a
 * temperature configuration view. A click goes through one of three CommonXxx_CellMouseClick
 * methods. Each one reselects cells, collects the selected cells as destinations and opens the
 * popup that matches the column's value type. Each popup's Closing handler writes the chosen value
 * back into those cells, but only when an item was clicked. Typed or pasted text passes through
 * TryParse, which picks a converter by bound property name and limits each on-time/period pair by
 * the other's current value. The popups and converters are shared fields, so every click or parse
 * overwrites their Source, Value or bounds.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide
{
	public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
	{
		#region EventHandler

		/// <summary>
		/// Does all painting for the difference-event grid. Headers get the custom header drawing.
		/// Content cells get default painting, a combo marker for enum values whose style tag is
		/// not the default one, and a temperature-unit remark in the Threshold column.
		/// </summary>
		private void dvDiff_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// 셀 그리기 모드를 외부에서 CellPaint로 세팅했으므로 모두 이곳에서 처리해 줘야 한다.

			var dv = sender as DataGridView;
			if (dv == null) return;

			if (e.RowIndex < 0)
			{
				// Header Cell
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				// The background part was painted just above, so the header drawing sits over it.
				// The other parts are painted afterwards so header text and borders stay on top.
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				// Without Handled, the grid would paint the cell again after this handler and
				// erase the custom drawing.
				e.Handled = true;
			}
			else
			{
				// Content Cell
				e.Paint(e.ClipBounds, e.PaintParts);    // 테두리를 그리기 위해
				// Handled is set before the null check, so an empty cell still gets only this
				// default painting.
				e.Handled = true;

				var cell = dv[e.ColumnIndex, e.RowIndex];

				// 값이 비어 있으면 넘어간다.
				if (cell.Value == null)
					return;

				if (cell.Value.GetType().IsEnum)
				{
					// A cell counts as changed when its inherited style's Tag string differs from
					// the default style's. Two null tags compare equal, so no marker is drawn.
					var changed = cell.InheritedStyle.Tag as string != _styleDefault.Tag as string;
					if (changed) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}

				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;

				// The column is matched by the property name taken from a lambda over Threshold,
				// not by column index.
				if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventDiff config) => config.Threshold))
				{
					// 마지막 열에 온도 단위 표시

					var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
					if (config == null) return;

					// The remark is the row's own unit in brackets, so rows with different units
					// show different remarks.
					var s = string.Format("[{0}]", config.TempUnitType.ToDisplayString());

					// The brush, format and 8-point font are created for each paint and disposed
					// here. The remark is drawn at the cell's top-left, over the default painted
					// value.
					using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
					using (var sf = new StringFormat
					{
						Alignment = StringAlignment.Near,
						LineAlignment = StringAlignment.Near,
					})
					using (var font = new Font(dv.Font.FontFamily, 8))
					{
						e.Graphics.DrawString(s, font, brush, e.CellBounds, sf);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the parsed value with whatever TryParse returns. ParsingApplied false leaves
		/// the rest of the parsing to the grid.
		/// </summary>
		private void dvDiff_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			// Cell 을 편집할 때 일반 표시와 편집 표시를 전환할 수 있다.
			// 일반 표시일 때는 지정된 포맷을 적용하여 표시하고
			// 편집 표시일 때는 데이터 바인딩에 설정된 포맷을 이용한다.
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var dv = sender as DataGridView;
			if (dv == null) return;
			var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
			// Rows not bound to ConfigTEMPV2EventDiff keep the grid's default parsing.
			if (config == null) return;

			object obj;
			var applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out obj);
			e.Value = obj;
			e.ParsingApplied = applied;
		}

		private void dvDiff_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			var dv = sender as DataGridView;
			if (dv == null) return;

			var cell = dv[e.ColumnIndex, e.RowIndex];
			// ApplyStyle merges the set properties of _styleChanged into this cell's own Style, so
			// only the edited cell is marked.
			cell.Style.ApplyStyle(_styleChanged);
		}

		private void dvDiff_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Replaces the editing control's own context menu with cmsEmpty for as long as the
			// cell is being edited.
			e.Control.ContextMenuStrip = cmsEmpty;
		}

		/// <summary>
		/// Writes the same-value popup's value into every collected cell. It does so only when the
		/// popup closed because an item was clicked. Escape or loss of focus discards the value.
		/// </summary>
		private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var destCell in destCells)
			{
				// Read-only cells in the selection are skipped, because this popup only serves
				// editable columns.
				if (destCell.ReadOnly) continue;

				// The value goes through the TryParse overload for the row's type, so converter
				// bounds apply. Rows of other types are left unchanged.
				if (destCell.OwningRow.DataBoundItem is ConfigTEMPV2)
				{
					object obj;
					var config = (ConfigTEMPV2)destCell.OwningRow.DataBoundItem;
					TryParse(config, destCell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out obj);
					destCell.Value = obj;
				}
				else if (destCell.OwningRow.DataBoundItem is ConfigTEMPV2EventThr)
				{
					object obj;
					var config = (ConfigTEMPV2EventThr)destCell.OwningRow.DataBoundItem;
					TryParse(config, destCell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out obj);
					destCell.Value = obj;
				}
			}
		}

		/// <summary>
		/// Enum popups write the chosen value directly, without parsing or a read-only check. They
		/// only open for read-only columns, and setting Value from code still works on read-only
		/// cells.
		/// </summary>
		private void _menuBuzzer_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuBuzzer.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuBuzzer.InnerControl.Value;
		}

		private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuPolarity.InnerControl.Value;
		}

		private void _menuDOMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuDOMode.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuDOMode.InnerControl.Value;
		}

		private void _menuEventReset_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuEventReset.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuEventReset.InnerControl.Value;
		}

		private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuEventEnable.InnerControl.Value;
		}

		private void _menuDOTrigger_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuDOTrigger.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuDOTrigger.InnerControl.Value;
		}

		private void _menuTsenID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuTsenID.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			// Any exclusions the popup applied were set up when it opened. The value chosen here
			// is written as-is.
			foreach (var cell in destCells) cell.Value = _menuTsenID.InnerControl.Value;
		}

		private void _menuTempUnit_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuTempUnit.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuTempUnit.InnerControl.Value;
		}

		private void _menuSummary_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var destCells = _menuSummary.InnerControl.Source as List<DataGridViewCell>;
			if (destCells == null) return;

			foreach (var cell in destCells) cell.Value = _menuSummary.InnerControl.Value;
		}

		/// <summary>
		/// Ignores cells in edit mode, null values, and read-only cells that are not enums. The
		/// popup rectangle is the clicked cell in screen coordinates. For example, a mouse at
		/// (500,300) that clicked 20,5 inside the cell gives a top-left of (480,295).
		/// </summary>
		private void CommonSetup_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;

			// && binds tighter than ||, so this reads: null, or (not an enum and read-only).
			if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

			var value = cell.Value;
			var location = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			// The selection is adjusted before dest is collected, so dest is exactly the set of
			// cells that will receive the value.
			ReselectRow(dv, e.RowIndex, e.ColumnIndex);

			var valueType = cell.Value.GetType();
			var dest = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// Editable columns open the same-value popup on a single click. A double-click returns
			// so the grid can start editing. Read-only columns pick a popup by enum type, and a
			// type with no match opens nothing.
			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				// 편집 가능한 셀이라면
				if (isDoubleClick) return;

				_menuSameValue.InnerControl.Source = dest;
				// The formatted display text is the starting value. It is parsed through TryParse
				// when the popup closes.
				_menuSameValue.InnerControl.Value = cell.FormattedValue;
				_menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				_menuSameValue.Show(location);
			}
			else if (valueType == typeof(BuzzerEnableTEMPV2))
			{
				_menuBuzzer.InnerControl.Source = dest;
				_menuBuzzer.InnerControl.Value = (BuzzerEnableTEMPV2)value;
				_menuBuzzer.Show(location);
			}
			else if (valueType == typeof(Polarity))
			{
				_menuPolarity.InnerControl.Source = dest;
				_menuPolarity.InnerControl.Value = (Polarity)value;
				_menuPolarity.Show(location);
			}
			else if (valueType == typeof(EventResetTypeTEMPV2))
			{
				_menuEventReset.InnerControl.Source = dest;
				_menuEventReset.InnerControl.Value = (EventResetTypeTEMPV2)value;
				_menuEventReset.Show(location);
			}
			else if (valueType == typeof(DigitalOutputModeTEMPV2))
			{
				_menuDOMode.InnerControl.Source = dest;
				_menuDOMode.InnerControl.Value = (DigitalOutputModeTEMPV2)value;
				_menuDOMode.Show(location);
			}
			else if (valueType == typeof(TempUnit))
			{
				_menuTempUnit.InnerControl.Source = dest;
				_menuTempUnit.InnerControl.Value = (TempUnit)value;
				_menuTempUnit.Show(location);
			}
			else if (valueType == typeof(SummaryTypeTEMPV2))
			{
				_menuSummary.InnerControl.Source = dest;
				_menuSummary.InnerControl.Value = (SummaryTypeTEMPV2)value;
				_menuSummary.Show(location);
			}
		}

		/// <summary>
		/// Same flow for the threshold-event grid. EnableState backs two columns, so the bound
		/// property name decides between the DO trigger popup and the event enable popup.
		/// </summary>
		private void CommonEventThr_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;

			if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

			var value = cell.Value;
			var location = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			ReselectRowThr(dv, e.RowIndex, e.ColumnIndex);

			var valueType = cell.Value.GetType();
			var dest = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				// 편집 가능한 셀이라면
				if (isDoubleClick) return;

				_menuSameValue.InnerControl.Source = dest;
				_menuSameValue.InnerControl.Value = cell.FormattedValue;
				_menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				_menuSameValue.Show(location);
			}
			else if (valueType == typeof(EnableState))
			{
				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
				if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventThr f) => f.DOTrigger))
				{
					_menuDOTrigger.InnerControl.Source = dest;
					_menuDOTrigger.InnerControl.Value = (EnableState)value;
					_menuDOTrigger.Show(location);
				}
				else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventThr f) => f.Function))
				{
					_menuEventEnable.InnerControl.Source = dest;
					_menuEventEnable.InnerControl.Value = (EnableState)value;
					_menuEventEnable.Show(location);
				}
			}
		}

		/// <summary>
		/// Same flow for the difference-event grid. It adds the two sensor-selection columns, and
		/// each of them excludes the values chosen in the other.
		/// </summary>
		private void CommonEventDiff_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;

			if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

			var value = cell.Value;
			var location = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

			ReselectRowDiff(dv, e.RowIndex, e.ColumnIndex);

			var valueType = cell.Value.GetType();
			var dest = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				// 편집 가능한 셀이라면
				if (isDoubleClick) return;

				_menuSameValue.InnerControl.Source = dest;
				_menuSameValue.InnerControl.Value = cell.FormattedValue;
				_menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				_menuSameValue.Show(location);
			}
			else if (valueType == typeof(EnableState))
			{
				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
				if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventDiff f) => f.DOTrigger))
				{
					_menuDOTrigger.InnerControl.Source = dest;
					_menuDOTrigger.InnerControl.Value = (EnableState)value;
					_menuDOTrigger.Show(location);
				}
				else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventDiff f) => f.Function))
				{
					_menuEventEnable.InnerControl.Source = dest;
					_menuEventEnable.InnerControl.Value = (EnableState)value;
					_menuEventEnable.Show(location);
				}
			}
			else if (valueType == typeof(SelectionTEMPV2))
			{
				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
				if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventDiff f) => f.TsenIDSelectA))
				{
					// For column A, gathers the B selections of the selected rows, leaving out
					// TSEN_MaxMin, and passes them as ValueExcept. If two rows share one B sensor
					// and a third uses TSEN_MaxMin, except holds just that one sensor.
					var except = dest
						.Select(f => f.OwningRow.DataBoundItem)
						.OfType<ConfigTEMPV2EventDiff>()
						.Select(f => f.TsenIDSelectB)
						.Where(f => f != SelectionTEMPV2.TSEN_MaxMin)
						.Distinct()
						.ToList();

					_menuTsenID.InnerControl.Source = dest;
					_menuTsenID.InnerControl.Value = (SelectionTEMPV2)value;
					_menuTsenID.InnerControl.ValueExcept = except;
					_menuTsenID.InnerControl.IsMax = true;
					_menuTsenID.Show(location);
				}
				else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2EventDiff f) => f.TsenIDSelectB))
				{
					// The mirror case: column B excludes the A selections, and IsMax is false
					// instead of true.
					var except = dest
						.Select(f => f.OwningRow.DataBoundItem)
						.OfType<ConfigTEMPV2EventDiff>()
						.Select(f => f.TsenIDSelectA)
						.Where(f => f != SelectionTEMPV2.TSEN_MaxMin)
						.Distinct()
						.ToList();

					_menuTsenID.InnerControl.Source = dest;
					_menuTsenID.InnerControl.Value = (SelectionTEMPV2)value;
					_menuTsenID.InnerControl.ValueExcept = except;
					_menuTsenID.InnerControl.IsMax = false;
					_menuTsenID.Show(location);
				}
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sizes the top split panel to fit the header parts plus every setup row. With no rows,
		/// bodyHeight is 0, which is below the template height, so one template row is still
		/// reserved. Three rows of 22 give 66.
		/// </summary>
		private void AdjustInnerHeight()
		{
			var headerHeight = usTitleDCM.Height + dvHeaderA.Height + pSep.Height + dvSetup.ColumnHeadersHeight + 3;
			var bodyHeight = dvSetup.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
			if (bodyHeight < dvSetup.RowTemplate.Height) bodyHeight = dvSetup.RowTemplate.Height;

			scMain.SplitterDistance = headerHeight + bodyHeight;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// If the clicked cell is outside the selection, the selection becomes that cell alone and
		/// it is made current. Otherwise only the selected cells in the clicked column stay
		/// selected, so a popup always applies to one column.
		/// </summary>
		private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			var cell = dv[columnIndex, rowIndex];

			var isContain = dv.SelectedCells.Contains(cell);
			if (!isContain)
			{
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				// 열만 선택 해제
				var cells = dv.SelectedCells;
				// SelectedCells was read into cells before ClearSelection, so the loop still sees
				// the earlier selection.
				dv.ClearSelection();
				foreach (DataGridViewCell c in cells)
					c.Selected = c.ColumnIndex == columnIndex;
			}
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Picks a converter by bound property name. Each on-time/period pair limits the other: the
		/// period's minimum becomes the current on-time, and the on-time's maximum becomes the
		/// current period. The converters are static, so these bounds stay until the next call
		/// resets them. A property with no converter returns src unchanged and false.
		/// </summary>
		private static bool TryParse(ConfigTEMPV2 config, string propName, object src, out object dest)
		{
			if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.DOPulsePeriod))
			{
				// With an on-time of 200, the period converter parses with a Minimum of 200.
				_convPulsePeriod.Minimum = config.DOPulseOnTime;
				dest = _convPulsePeriod.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.DOPulseOnTime))
			{
				_convPulseOnTime.Maximum = config.DOPulsePeriod;
				dest = _convPulseOnTime.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.BuzzerPeriod))
			{
				_convBuzzerPeriod.Minimum = config.BuzzerOnTime;
				dest = _convBuzzerPeriod.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.BuzzerOnTime))
			{
				_convBuzzerOnTime.Maximum = config.BuzzerPeriod;
				dest = _convBuzzerOnTime.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.TrendIntervalTime))
			{
				// These properties have fixed converters with no bound that depends on other
				// fields of the row.
				dest = _convInterval.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.BacklightTimeout))
			{
				dest = _convBluTimeout.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.BacklightBrightness))
			{
				dest = _convBluBrightness.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.BacklightContrast))
			{
				dest = _convBluContrast.ParseHandler(src);
				return true;
			}
			else if (propName == BizBinding.GetPropertyName((ConfigTEMPV2 f) => f.SetupExitTimeout))
			{
				dest = _convExitTimeout.ParseHandler(src);
				return true;
			}

			// No match: the raw value passes through, and false tells the caller that no
			// conversion happened.
			dest = src;
			return false;
		}
		#endregion
	}
}
