using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.View.A3700N
{
    public static class _ExtensionsView
    {
        /// <summary>
        /// The read-only tables: the plain grid look.
        /// </summary>
        public static void InitializeSpread(this DataGridView dv)
        {
            dv.InitializeForDefault();
        }

        /// <summary>
        /// As InitializeSpread, with the cell text at the top and wrapped, for rows of several
        /// lines.
        /// </summary>
        public static void InitializeSpreadTopCenter(this DataGridView dv)
        {
            dv.InitializeForDefault(DataGridViewContentAlignment.TopCenter, DataGridViewTriState.True);
        }

        /// <summary>
        /// The setup grids: the plain grid look, with cells (not rows) selected, several at a time,
        /// so a popup can set all the selected cells.
        /// </summary>
        public static void InitializeSpreadForSetup(this DataGridView dv)
        {
            dv.InitializeForDefault();
            dv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dv.MultiSelect = true;
        }

        /// <summary>
        /// A drop-down list whose items are drawn with the given alignment, offset by offset pixels
        /// from that side; a change of selection goes at once to a bound SelectedValue.
        /// </summary>
        public static void InitializeNormal(this ComboBox it, StringAlignment align = StringAlignment.Center, int offset = 0)
        {
            it.DropDownStyle = ComboBoxStyle.DropDownList;
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                ee.DrawBackground();
                if (ee.Index >= 0)
                {
                    var text = it.GetItemText(it.Items[ee.Index]);
                    var rect = ee.Bounds;
                    if (align == StringAlignment.Near) rect.X += offset;
                    else if (align == StringAlignment.Far) rect.Width -= offset;
                    using (var format = new StringFormat { Alignment = align, LineAlignment = StringAlignment.Center })
                    using (var brush = new SolidBrush(ee.ForeColor))
                        ee.Graphics.DrawString(text, ee.Font, brush, rect, format);
                }
                ee.DrawFocusRectangle();
            };
            it.SelectedValueChanged += (ss, ee) =>
                it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue();
        }

        /// <summary>
        /// A drop-down list of every value of the enum T, shown by toDisplayString; onValueChanged
        /// gets each new selection.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null,
            StringAlignment align = StringAlignment.Center, int offset = 0) where T : struct
        {
            it.InitializeNormal(align, offset);
            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = Enum.GetValues(typeof(T)).OfType<T>().Select(f => new { Display = toDisplayString(f), Value = f }).ToList();
            it.SelectedValueChanged += (ss, ee) =>
            {
                if (it.SelectedValue is T && onValueChanged != null)
                    onValueChanged((T)it.SelectedValue);
            };
        }
    }
}
