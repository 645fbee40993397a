/*
 * Binds temperature configuration data for a set of device addresses to three grids and handles
 * the editing events of those grids. The grids are dvSetup for per-subunit settings, dvThr for
 * event thresholds and dvDiff for differential events. FillGridView flattens the per-address
 * wrappers into three lists and stamps address and subunit onto each item. It stores the lists in
 * _configs, _eventsThr and _eventsDiff and makes them the grid data sources. Each grid's handlers
 * pass formatting, parsing and range lookup to TryFormat, TryParse and GetRange, keyed by the
 * column's DataPropertyName, and mark edited cells with _styleChanged. Changing the temperature
 * unit in dvSetup converts the linked threshold and differential values in place.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Util;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide
{
    public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        #region | UI bind |

        /// <summary>
        /// data를 화면에 보여줍니다.
        /// </summary>
        /// <param name="data"></param>
        private void FillGridView(List<Wrapper<List<ConfigTEMPV2>>> data)
        {
            // Wrappers are sorted by address with _comparer, and each config in a wrapper's Data
            // is paired with that wrapper's address. Null configs are dropped before the address
            // is written onto each item.
            var dataflat = data
                .OrderBy(f => f.IPAddress, _comparer)
                .SelectMany(f => f.Data, (f, g) => new AddressedItem<ConfigTEMPV2, string>(g, f.IPAddress))
                .Where(f => f.Item != null)
                .Select((f, index) =>
                {
                    // 이 부분 지루한 작업이지만 굉장히 필요한 작업입니다. 
                    // f.Item에 IPAddress가 없으면 반영오류로 인하여 Export가 지원되지 안습니다.
                    f.Item.IPAddress = f.Addr;

                    return f.Item;
                })
                .ToList();

            // Built from dataflat rather than data, so it relies on the addresses already stamped
            // above for its sort. Rows are ordered by address, then SubunitID, and each threshold
            // receives its owning config's address and subunit so a row can be matched back to its
            // device.
            var dataflatThr = dataflat
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .SelectMany(f => f.GetEventThreshold(),
                    (f, g) => new AddressedSubunitItem<ConfigTEMPV2EventThr, string, ushort>(g, f.IPAddress, f.SubunitID))
                .Where(f => f.Item != null)
                .Select((f, index) =>
                {
                    // 이 부분 지루한 작업이지만 굉장히 필요한 작업입니다. 
                    // f.Item에 IPAddress가 없으면 반영오류로 인하여 Export가 지원되지 안습니다.
                    f.Item.IPAddress = f.Addr;
                    f.Item.SubunitID = f.SubunitID;

                    return f.Item;
                })
                .ToList();

            // Reads the raw wrappers again, so it must guard null configs itself. A null config
            // yields a null Item, which the Where drops, and the placeholder subunit 0 is never
            // used. Each config contributes at most one differential row, kept in Data order
            // within an address.
            var dataflatDiff = data
                .OrderBy(f => f.IPAddress, _comparer)
                .SelectMany(f => f.Data, (f, g) => new AddressedSubunitItem<ConfigTEMPV2EventDiff, string, ushort>(g == null ? null : g.EventDiff, f.IPAddress, g == null ? (ushort)0 : g.SubunitID))
                .Where(f => f.Item != null)
                .Select((f, index) =>
                {
                    // 이 부분 지루한 작업이지만 굉장히 필요한 작업입니다. 
                    // f.Item에 IPAddress가 없으면 반영오류로 인하여 Export가 지원되지 안습니다.
                    f.Item.IPAddress = f.Addr;
                    f.Item.SubunitID = f.SubunitID;

                    return f.Item;
                })
                .ToList();

            // All three fields are replaced on every call, so any earlier list, together with its
            // edits, is no longer bound.
            _configs = new BindingList<ConfigTEMPV2>(dataflat);

            _eventsThr = new BindingList<ConfigTEMPV2EventThr>(dataflatThr);

            _eventsDiff = new BindingList<ConfigTEMPV2EventDiff>(dataflatDiff);

            this.dvSetup.DataSource = _configs;
            // Clearing the selection after rebinding leaves no cell highlighted. The CellEnter
            // tooltip needs exactly one selected cell, so it stays hidden until the user picks
            // one.
            this.dvSetup.ClearSelection();

            this.dvThr.DataSource = _eventsThr;
            this.dvThr.ClearSelection();

            this.dvDiff.DataSource = _eventsDiff;
            this.dvDiff.ClearSelection();

            // Called only after all three grids are bound, so the heights use the new row counts.
            AdjustInnerHeight();
        }

        #endregion | UI bind |

        #region | 화면 컨트롤 |

        private void usReset_Click(object sender, EventArgs e)
        {
            // Reset reloads through RefreshMany, with no confirmation.
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applying needs both a Yes on the warning and a passing password check. Cancelling
            // either prompt returns without sending anything.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany(null);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Removal and Dispose run while holding _syncObject, so other code that locks the same
            // object cannot interleave with teardown.
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                // If the control is not hosted directly in a Panel, the click does nothing and the
                // control stays open.
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion | 화면 컨트롤 |

        #region | dgv 설정 |

        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Every early return inside the try leaves hide true, so the finally block clears any
            // tooltip left from a previous cell. Only a cell with a known range sets it false and
            // shows a new one.
            bool hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // 선택된 것이 하나가 아니면 툴팁을 보여주지 않는다.
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ConfigTEMPV2;
                if (item == null)
                    return;

                // A null range means the property has no limits to show, which is treated like a
                // read-only cell.
                var range = GetRange(item, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hide = false;

                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The display rectangle is relative to the grid. Shifting it by the grid's Left
                // and Top expresses it in the grid's container coordinates before it is passed
                // along with panel2.
                rect.Offset(dgv.Left, dgv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel2, rect, range);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
            if (item == null)
                return;

            object value;
            // e.Value is always overwritten with the out value, even when TryFormat reports false.
            // TryFormat must therefore hand back the incoming value for columns it does not
            // handle.
            var f = TryFormat(item, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.FormattingApplied = f;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Right single-clicks and left double-clicks both end in CommonSetup_CellMouseClick,
            // and the last argument tells them apart.
            CommonSetup_CellMouseClick(dgv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            CommonSetup_CellMouseClick(dgv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Header cells paint the background first, then the custom header, then every other
            // part, so that the caption text is drawn over the custom header.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Data cells are painted normally first. Enum-valued cells then get a combo marker
                // drawn on top, to show the value is chosen from a list.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;
                var type = cell.Value.GetType();
                if (type.IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
            if (item == null)
                return;

            object value;
            // Parsing mirrors formatting: TryParse converts the edited text for the column's
            // property, and its out value always replaces e.Value.
            var f = TryParse(item, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.ParsingApplied = f;
        }

        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var cell = dgv[e.ColumnIndex, e.RowIndex];
            // Every changed cell keeps the _styleChanged look until the grid is rebound.
            cell.Style.ApplyStyle(_styleChanged);

            var pname = dgv.Columns[e.ColumnIndex].DataPropertyName;
            // Only a change of TempUnitType converts values. All temperatures are stored in tenths
            // of a degree.
            if (pname == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.TempUnitType))
            {
                var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
                if (item == null)
                    return;

                foreach (var g in item.GetEventThreshold())
                {
                    // A threshold that already carries the item's unit ends the whole handler at
                    // once. Later thresholds, the differential and the grid refresh below are then
                    // not reached.
                    if (g.TempUnitType == item.TempUnitType)
                        return;
                    switch (item.TempUnitType)
                    {
                        case TempUnit.Celsius:
                            g.TempUnitType = TempUnit.Celsius;
                            // Fahrenheit to Celsius subtracts the 32.0 offset and divides by 1.8.
                            // For example, 770 (77.0°F) gives (770 - 320) / 1.8 = 250 (25.0°C),
                            // which is then clamped to 0–1000.
                            var th1 = (short)Math.Round((g.Threshold - 320) / 1.8f);
                            g.Threshold = FitToRange(th1, 0, 1000);
                            break;

                        case TempUnit.Fahrenheit:
                            g.TempUnitType = TempUnit.Fahrenheit;
                            // Celsius to Fahrenheit is the reverse: 250 × 1.8 + 320 = 770. The
                            // result is clamped to 320–2120, so a Celsius value below zero becomes
                            // 320.
                            var th2 = (short)Math.Round(g.Threshold * 1.8f + 320);
                            g.Threshold = FitToRange(th2, 320, 212 * 10); // 섭씨 100도 = 화씨 212도
                            break;

                        default: break;
                    }
                }

                var eventDiff = item.EventDiff;
                if (eventDiff == null)
                {
                    // With no differential event, only the threshold column needs repainting.
                    dvThr.InvalidateColumn(colThrThreshold.Index);
                    return;
                }
                // A differential already in the new unit returns before either grid is
                // invalidated.
                if (eventDiff.TempUnitType == item.TempUnitType)
                    return;
                switch (item.TempUnitType)
                {
                    case TempUnit.Celsius:
                        eventDiff.TempUnitType = TempUnit.Celsius;
                        // A differential is a temperature difference, so only the 1.8 scale
                        // applies and there is no offset. For example, 180 (18.0°F) becomes 100
                        // (10.0°C).
                        var diff1 = (short)Math.Round(eventDiff.Threshold / 1.8f);
                        eventDiff.Threshold = FitToRange(diff1, 0, 100 * 10); // 섭씨 100도 - 섭씨 0도 = 100도
                        break;
                    case TempUnit.Fahrenheit:
                        eventDiff.TempUnitType = TempUnit.Fahrenheit;
                        var diff2 = (short)Math.Round(eventDiff.Threshold * 1.8f);
                        eventDiff.Threshold = FitToRange(diff2, 0, 180 * 10); // 화씨 212도 - 화씨 32도 = 180도
                        break;
                    default: break;
                }

                // The thresholds and the differential were changed outside the grids' own editing,
                // so their columns are invalidated to redraw with the new values.
                dvThr.InvalidateColumn(colThrThreshold.Index);
                dvDiff.InvalidateColumn(colDiffThreshold.Index);
            }
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cell editor shows cmsEmpty in place of its own context menu while editing.
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion | dgv 설정 |

        #region | dvThr 설정 |
        private void dvThr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvThr_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            bool hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // 선택된 것이 하나가 아니면 툴팁을 보여주지 않는다.
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                if (item == null)
                    return;

                // Same tooltip flow as dvSetup, but ranges are looked up on the threshold item and
                // the tooltip is placed relative to panel3.
                var range = GetRange(item, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hide = false;

                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dgv.Left, dgv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel3, rect, range);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        private void dvThr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
            if (item == null)
                return;

            object value;
            // Same rule as in the setup grid: the out value from TryFormat always replaces
            // e.Value.
            var f = TryFormat(item, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.FormattingApplied = f;
        }

        private void dvThr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Right single-clicks and left double-clicks both go to CommonEventThr_CellMouseClick,
            // and the flag marks the double-click.
            CommonEventThr_CellMouseClick(dgv, e, false);
        }

        private void dvThr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            CommonEventThr_CellMouseClick(dgv, e, true);
        }

        private void dvThr_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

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

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                if (cell.Value.GetType().IsEnum)
                {
                    // The combo marker is drawn only when the cell's inherited style Tag differs
                    // from _styleDefault's Tag. This lets cells with the default style hide the
                    // marker.
                    var pointed = cell.InheritedStyle.Tag as string != _styleDefault.Tag as string;

                    if (pointed)
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
                var pname = dgv.Columns[e.ColumnIndex].DataPropertyName;
                // Threshold cells also get the row's unit drawn in brackets at the top-left
                // corner, in an 8-point font and the remark colour. This shows which scale the
                // tenths value is in.
                if (pname == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
                {
                    var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
                    if (item == null)
                        return;
                    var temp = string.Format("[{0}]", item.TempUnitType.ToDisplayString());
                    // The brush, format and font are created for each painted cell and disposed
                    // straight after drawing.
                    using (var cellStringBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var cellStringFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dgv.Font.FontFamily, 8))
                        e.Graphics.DrawString(temp, font, cellStringBrush, e.CellBounds, cellStringFormat);
                }
            }
        }

        private void dvThr_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
            if (item == null)
                return;

            object value;
            // Parsing passes through TryParse with the threshold item, and its out value always
            // replaces e.Value.
            var f = TryParse(item, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.ParsingApplied = f;
        }

        private void dvThr_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var cell = dgv[e.ColumnIndex, e.RowIndex];
            // Threshold edits only mark the cell as changed. No other values are recalculated from
            // this grid.
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvThr_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // As in dvSetup, the cell editor gets cmsEmpty as its context menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #endregion | dvThr 설정 |
        #region | dvDiff 설정 |
        private void dvDiff_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvDiff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            bool hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // 선택된 것이 하나가 아니면 툴팁을 보여주지 않는다.
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventDiff;
                if (item == null)
                    return;

                // Range lookup uses the differential item, and the tooltip is placed relative to
                // panel4.
                var range = GetRange(item, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hide = false;

                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dgv.Left, dgv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel4, rect, range);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        private void dvDiff_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var item = dgv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
            if (item == null)
                return;

            object value;
            // The out value from TryFormat always replaces e.Value, including when no formatting
            // applied.
            var f = TryFormat(item, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.FormattingApplied = f;
        }

        private void dvDiff_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Right single-clicks and left double-clicks both reach
            // CommonEventDiff_CellMouseClick, and the flag marks the double-click.
            CommonEventDiff_CellMouseClick(dgv, e, false);
        }
        private void dvDiff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            CommonEventDiff_CellMouseClick(dgv, e, true);
        }
        #endregion | dvDiff 설정 |
    }
}
