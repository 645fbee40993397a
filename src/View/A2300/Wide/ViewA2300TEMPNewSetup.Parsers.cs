/*
 * Converts temperature-device configuration values to and from the text shown in grid cells, and
 * supplies range providers that bound editable numeric fields. There are three groups: the main
 * configuration, event-threshold rows and event-difference rows. In each group, TryFormat or
 * TryParse matches the property name and returns true when it converts the value; otherwise it
 * passes the source value back unchanged and returns false. GetRange returns a range provider, or
 * null when the field has none. Threshold fields pick a Celsius or Fahrenheit converter from the
 * row's own TempUnitType. The converters are static fields shared by every call, and GetRange
 * writes linked minimums and maximums into some of them, so those bounds reflect the last
 * configuration passed in.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

#endregion

namespace LanvoNix.View.A2300.Wide
{
    public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        #region division

        #region parser

        /// <summary>
        /// Formats main-configuration values for display. Each enum property uses "src as X?",
        /// which gives null when src is null or is boxed as another type; that case falls back to a
        /// fixed default such as Disable.
        /// </summary>
        private static bool TryFormat(ConfigTEMPV2 config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulsePeriod))
            {
                dest = _convPulsePeriod.FormatHandler(src);
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulseOnTime))
            {
                dest = _convPulseOnTime.FormatHandler(src);
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod))
            {
                dest = _convBuzzerPeriod.FormatHandler(src);
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime))
            {
                dest = _convBuzzerOnTime.FormatHandler(src);
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerFunction))
            {
                BuzzerEnableTEMPV2 enableTypes = BuzzerEnableTEMPV2.Disable;
                // A null or mistyped source shows as "Disable" rather than throwing.
                dest = (src as BuzzerEnableTEMPV2? ?? enableTypes).ToString();
                return true;
            }
            // Both polarity properties share one display format and one fallback of Normal.
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DIPolarity)
                || propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPolarity))
            {
                Polarity polarity = Polarity.Normal;
                dest = (src as Polarity? ?? polarity).ToDisplayString();
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOType))
            {
                DigitalOutputModeTEMPV2 mode = DigitalOutputModeTEMPV2.Latch;
                dest = (src as DigitalOutputModeTEMPV2? ?? mode).ToDisplayString();
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DIReset)
                || propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.ButtonReset))
            {
                EventResetTypeTEMPV2 resetType = EventResetTypeTEMPV2.Disable;
                dest = (src as EventResetTypeTEMPV2? ?? resetType).ToString();
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.SummaryType))
            {
                SummaryTypeTEMPV2 summaryType = SummaryTypeTEMPV2.HighestTsen;
                dest = (src as SummaryTypeTEMPV2? ?? summaryType).ToDisplayString();
                return true;
            }
            // False tells the caller that no conversion applied and src should be used as is.
            dest = src;
            return false;
        }

        /// <summary>
        /// Returns the range provider for a main-configuration field. Period and on-time ranges are
        /// coupled, so the on-time can never be set above its period. For example, with
        /// DOPulseOnTime 200 and DOPulsePeriod 1000, editing the period gives a minimum of 200, and
        /// editing the on-time gives a maximum of 1000.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2 config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulsePeriod))
            {
                // Mutates the shared static converter, so it must be refreshed from the row's
                // config each time before use.
                _convPulsePeriod.Minimum = config.DOPulseOnTime;
                return _convPulsePeriod;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.DOPulseOnTime))
            {
                _convPulseOnTime.Maximum = config.DOPulsePeriod;
                return _convPulseOnTime;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod))
            {
                _convBuzzerPeriod.Minimum = config.BuzzerOnTime;
                return _convBuzzerPeriod;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime))
            {
                _convBuzzerOnTime.Maximum = config.BuzzerPeriod;
                return _convBuzzerOnTime;
            }
            // The remaining fields have fixed ranges that do not depend on other values.
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.TrendIntervalTime))
            {
                return _convInterval;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightTimeout))
            {
                return _convBluTimeout;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightBrightness))
            {
                return _convBluBrightness;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.BacklightContrast))
            {
                return _convBluContrast;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2>(f => f.SetupExitTimeout))
            {
                return _convExitTimeout;
            }
            // Null means the property has no numeric range to enforce.
            return null;
        }

        #endregion parser

        #region method

        /// <summary>
        /// Adjusts the selection when a cell in the threshold grid is acted on. If that cell is not
        /// already selected, it becomes the only selected cell and the current cell. Otherwise the
        /// existing selection is narrowed to cells in the same column.
        /// </summary>
        private static void ReselectRowThr(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell current = dv[columnIndex, rowIndex];
            bool isControl = dv.SelectedCells.Contains(current);
            if (!isControl)
            {
                dv.ClearSelection();
                dv.CurrentCell = current;
                current.Selected = true;
                return;
            }
            // The selected cells are copied before ClearSelection so the earlier set can still be
            // walked afterwards.
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            dv.ClearSelection();
            string prop = dv.Columns[columnIndex].DataPropertyName;
            // Outside the Threshold column, keeping the column is the only condition.
            if (prop != BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
                foreach (DataGridViewCell cell in cells)
                    cell.Selected = cell.ColumnIndex == columnIndex;
            else
            {
                // In the Threshold column, only rows with the same TempUnitType as the clicked row
                // stay selected, which matches the per-unit converter choice made in TryParse and
                // GetRange.
                var currItem = current.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                foreach (DataGridViewCell cell in cells)
                {
                    var item = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                    bool isColumn = cell.ColumnIndex == columnIndex;
                    // If either row is not bound to a ConfigTEMPV2EventThr, the cell is
                    // deselected.
                    bool isSameUnit = currItem != null && item != null && currItem.TempUnitType == item.TempUnitType;
                    cell.Selected = isColumn && isSameUnit;
                }
            }
        }

        /// <summary>
        /// Parses edited threshold-row text. TempUnit.Fahrenheit uses the Fahrenheit converter, and
        /// every other unit, Celsius included, uses the Celsius one. TimeDelay uses one shared
        /// converter whatever the unit.
        /// </summary>
        private static bool TryParse(ConfigTEMPV2EventThr config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        dest = _convFahrenheitThr.ParseHandler(src);
                        break;
                    default:
                        dest = _convCelsiusThr.ParseHandler(src);
                        break;
                }
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TimeDelay))
            {
                dest = _convTimeDelay.ParseHandler(src);
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Formats threshold-row values, picking the converter by unit in the same way as TryParse.
        /// </summary>
        private static bool TryFormat(ConfigTEMPV2EventThr config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        dest = _convFahrenheitThr.FormatHandler(src);
                        break;
                    default:
                        dest = _convCelsiusThr.FormatHandler(src);
                        break;
                }
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TsenID))
            {
                SelectionTEMPV2 selection = SelectionTEMPV2.TSEN_01;
                // A missing or mistyped sensor id displays as TSEN_01.
                dest = (src as SelectionTEMPV2? ?? selection).ToDisplayString();
                return true;
            }
            // Function and DOTrigger are both EnableState values with a fallback of Disable.
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Function)
                || propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.DOTrigger))
            {
                EnableState enable = EnableState.Disable;
                dest = (src as EnableState? ?? enable).ToDisplayString();
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Unlike TryParse, only Celsius and Fahrenheit map to a threshold range. Any other unit
        /// falls out of the switch, fails the TimeDelay test and ends in null.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2EventThr config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Celsius:
                        return _convCelsiusThr;
                    case TempUnit.Fahrenheit:
                        return _convFahrenheitThr;
                }
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TimeDelay))
            {
                return _convTimeDelay;
            }
            return null;
        }

        /// <summary>
        /// Same as ReselectRowThr but with no unit check, so every selected cell in the clicked
        /// column stays selected.
        /// </summary>
        private static void ReselectRowDiff(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell current = dv[columnIndex, rowIndex];
            bool isControl = dv.SelectedCells.Contains(current);
            if (!isControl)
            {
                dv.ClearSelection();
                dv.CurrentCell = current;
                current.Selected = true;
                return;
            }
            DataGridViewSelectedCellCollection cells = dv.SelectedCells;
            dv.ClearSelection();
            foreach (DataGridViewCell cell in cells)
                cell.Selected = cell.ColumnIndex == columnIndex;
        }

        /// <summary>
        /// Parses difference-row values. These use the separate Diff converters, so difference
        /// thresholds have their own range and scaling, apart from the absolute thresholds.
        /// </summary>
        private static bool TryParse(ConfigTEMPV2EventDiff config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        dest = _convFahrenheitThrDiff.ParseHandler(src);
                        break;
                    default:
                        dest = _convCelsiusThrDiff.ParseHandler(src);
                        break;
                }
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TimeDelay))
            {
                dest = _convTimeDelay.ParseHandler(src);
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Formats difference-row values. The unit choice follows TryParse: Fahrenheit picks the
        /// Fahrenheit Diff converter, and anything else picks Celsius.
        /// </summary>
        private static bool TryFormat(ConfigTEMPV2EventDiff config, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        dest = _convFahrenheitThrDiff.FormatHandler(src);
                        break;
                    default:
                        dest = _convCelsiusThrDiff.FormatHandler(src);
                        break;
                }
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Function)
                || propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.DOTrigger))
            {
                EnableState enable = EnableState.Disable;
                dest = (src as EnableState? ?? enable).ToDisplayString();
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectA))
            {
                SelectionTEMPV2 selection = SelectionTEMPV2.TEMP;
                // Selection A is formatted with ToDisplayString(true), and selection B below with
                // false. Both fall back to TEMP.
                dest = (src as SelectionTEMPV2? ?? selection).ToDisplayString(true);
                return true;
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectB))
            {
                SelectionTEMPV2 selection = SelectionTEMPV2.TEMP;
                dest = (src as SelectionTEMPV2? ?? selection).ToDisplayString(false);
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Same fall-through as the threshold GetRange: a unit other than Celsius or Fahrenheit
        /// yields null for Threshold.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2EventDiff config, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
            {
                switch (config.TempUnitType)
                {
                    case TempUnit.Celsius:
                        return _convCelsiusThrDiff;
                    case TempUnit.Fahrenheit:
                        return _convFahrenheitThrDiff;
                }
            }
            if (propName == BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TimeDelay))
            {
                return _convTimeDelay;
            }
            return null;
        }

        /// <summary>
        /// Clamps value into [min, max]. For example, 120 with 0..100 gives 100, and -5 gives 0.
        /// The max check runs last, so if min exceeds max the result is always max: with min 10,
        /// max 5 and value 7, the value becomes 10 and then 5.
        /// </summary>
        private static short FitToRange(short value, short min, short max)
        {
            if (value < min) value = min;
            if (value > max) value = max;
            return value;
        }

        /// <summary>
        /// Builds a tinted copy of a cell style. A null base gives a fresh default style. An empty
        /// color returns the base instance itself, not a copy.
        /// </summary>
        private static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null) return new DataGridViewCellStyle();
            if (color.IsEmpty) return @base;

            // Only the selection back color, selection fore color and fore color are carried over,
            // blended with color by 10, 10 and 50. Other base properties such as BackColor and
            // Font are left at their defaults in the new style.
            var style = new DataGridViewCellStyle();
            // Colors left empty in the base stay empty and are not blended.
            if (!@base.SelectionBackColor.IsEmpty)
                style.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);
            if (!@base.SelectionForeColor.IsEmpty)
                style.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);
            if (!@base.ForeColor.IsEmpty)
                style.ForeColor = @base.ForeColor.BlendWith(color, 50);
            return style;
        }

        #endregion method

        #endregion division

        #region override

        /// <summary>
        /// Disposes the components container only when called with disposing true, then always
        /// passes on to the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
