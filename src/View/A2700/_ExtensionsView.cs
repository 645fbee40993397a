/*
 * Extension methods that restyle WinForms grids and combo boxes by setting visual properties and
 * attaching event handlers, so each method is called once per control, usually during form setup.
 * The three combo box initializers follow one pattern: a captured isOver flag is set and cleared
 * by mouse, focus and selection events, each of which invalidates the control. The Paint handler
 * then draws a rounded frame, a filled arrow and the selected item's text, choosing the frame
 * colour from isOver and focus. A DrawItem handler draws the drop-down list rows. The enum variant
 * also builds its own data source from the enum's values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700
{
    public static class _ExtensionsView
    {
        /// <summary>
        /// Meant to be called from a RowPostPaint handler; it returns at once for unselected rows,
        /// so only selected rows get the outline.
        /// </summary>
        public static void DrawSelectionOutline(this DataGridView dv, DataGridViewRowPostPaintEventArgs e)
        {
            if (!dv.Rows[e.RowIndex].Selected)
                return;

            var rect = new Rectangle();
            // The rectangle spans the visible columns rather than the row bounds, and is shifted
            // left by the horizontal scroll offset so it follows the columns. Example: offset 30,
            // visible width 200, row top 50, height 22 gives X=-31, Y=50, W=201, H=22.
            rect.X = -dv.HorizontalScrollingOffset - 1;
            rect.Y = e.RowBounds.Top;
            rect.Width = dv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + 1;
            rect.Height = e.RowBounds.Height;
            var thickness = 2;
            // Shrinks the rectangle by the pen thickness on every side so the 2-pixel line stays
            // inside the row; the example above becomes X=-29, Y=52, W=197, H=18.
            rect.Inflate(-thickness, -thickness);
            using (var pen = new Pen(Color.FromArgb(149, 163, 183), thickness))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
        }

        /// <summary>
        /// Restyles an existing grid and its current columns; columns added later do not get the
        /// centred alignment or wrapping.
        /// </summary>
        public static void InitializeSpreadPopup(this DataGridView dv)
        {
            // Selection colours equal the normal colours, so selecting a cell gives no colour
            // change.
            var dcs = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Window
            };
            dv.DefaultCellStyle.ApplyStyle(dcs);

            // Header cells show only bottom and right borders, so adjacent headers share one
            // dividing line.
            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            // Body cells have no left border; the right border of the previous cell serves as the
            // divider.
            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            foreach (DataGridViewColumn c in dv.Columns)
            {
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }

        /// <summary>
        /// Defaults are filled in when null: the theme colour marks hover and focus, and
        /// borderColor is used otherwise. The flags control how the selected text and list rows are
        /// aligned.
        /// </summary>
        public static void InitializeNormal(this ComboBox it,
            Color? themeBorderColor = null, Color? borderColor = null,
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter)
        {
            // Captured by every handler below, so each combo box gets its own flag; true means the
            // frame is drawn in the lightened theme colour.
            var isOver = false;
            if (!themeBorderColor.HasValue) themeBorderColor = Color.FromArgb(79, 129, 189);
            if (!borderColor.HasValue) borderColor = SystemColors.ActiveBorder;

            // UserPaint makes the control raise Paint, so the handler below draws the closed box;
            // double buffering avoids flicker on the frequent Invalidate calls.
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
                true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            // Sets the flag only when it is not already set, so ordinary mouse movement does not
            // repaint on every move.
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            // Besides the repaint, this writes SelectedValue through to the bound data source at
            // once, if such a binding exists, rather than waiting for the binding's usual update
            // point.
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            // Focus sets the same flag as hover, so a control focused from the keyboard is also
            // drawn in the lightened colour until it loses focus or its value changes.
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                var buttonWidth = 14;
                var lineWidth   = 4.5f;
                // Triangle points down, centred 7 pixels (integer 14/2) from the right edge.
                // Example: width 100, height 24 gives (93, 14.25), (97.5, 9.75) and (88.5, 9.75).
                var kv = new[]
                {
                    new PointF(it.Width - buttonWidth / 2, it.Height / 2f + lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 + lineWidth, it.Height / 2f - lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 - lineWidth, it.Height / 2f - lineWidth / 2f)
                };
                // The smoothing settings are saved and later restored, so only the frame and arrow
                // are drawn with them and the text below uses the original settings.
                var state = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // Clears to the parent's background first, so the area outside the rounded frame
                // blends with the parent.
                pe.Graphics.Clear(it.Parent.BackColor);
                // One pixel is taken off the width and height so the frame's right and bottom
                // edges fall inside the client area.
                var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                // Priority is hover, then focus, then the plain border colour.
                var color = isOver ? themeBorderColor.Value.Lighten(10) : it.Focused ? themeBorderColor.Value : borderColor.Value;
                using (var path = rect.GetRoundRectPathPartial())
                    using (var br = new SolidBrush(it.BackColor))
                        using (var p = new Pen(color))
                            using (var ab = new SolidBrush(color))
                            {
                                pe.Graphics.FillPath(br, path);
                                pe.Graphics.DrawPath(p, path);
                                pe.Graphics.FillPolygon(ab, kv);
                            }
                pe.Graphics.Restore(state);

                // The text comes from the public property named by DisplayMember, read by
                // reflection; if there is no such property or its value is null, the item's own
                // ToString is used. Nothing is drawn when no item is selected.
                if (it.SelectedItem != null)
                {
                    object obj = null;
                    var prop = it.SelectedItem.GetType().GetProperty(it.DisplayMember);
                    if (prop != null) obj = prop.GetValue(it.SelectedItem, null);
                    var name = (obj ?? it.SelectedItem).ToString();
                    TextRenderer.DrawText(pe.Graphics, name, it.Font, rect, it.ForeColor, flags);
                }
            };

            // Fixed-height owner drawing makes the list rows use the DrawItem handler below.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                // The edit part is skipped because the Paint handler already draws it. An empty
                // list or an index of -1 also draws nothing.
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;
                if (it.Items.Count <= 0) return;
                if (ee.Index >= 0)
                {
                    var clr = it.ForeColor;
                    var bgr = it.Parent.BackColor;
                    // Selected rows use the system highlight colours; all other rows use the
                    // parent's background, which matches the closed box.
                    if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        clr = SystemColors.HighlightText;
                        bgr = SystemColors.Highlight;
                    }

                    var item = it.Items[ee.Index];
                    if (item != null)
                    {
                        using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(bgr))
                        {
                            ee.Graphics.FillRectangle(brush, ee.Bounds);
                        }

                        object obj = null;
                        // Same text lookup as in Paint, so list rows and the closed box show the
                        // same text for an item.
                        var prop = item.GetType().GetProperty(it.DisplayMember);
                        if (prop != null) obj = prop.GetValue(item, null);
                        var name = (obj ?? item).ToString();
                        TextRenderer.DrawText(ee.Graphics, name, it.Font, ee.Bounds, clr, bgr, flags);
                    }
                }
            };
        }

        /// <summary>
        /// Same behaviour as InitializeNormal, except for three things: the colours are fixed, text
        /// is drawn with DrawString using a centred StringFormat and maxRatio, and a callback can
        /// draw the box when nothing is selected.
        /// </summary>
        public static void InitializeNarrow(this ComboBox it, float maxRatio = 0.9f, Action<ComboBox, PaintEventArgs> drawUnusedValue = null)
        {
            var isOver = false;
            // Nullable only so the colour code is shared in form with the other initializers;
            // these values are never null here.
            var themeBorderColor = (Color?)Color.FromArgb(79, 129, 189);
            var borderColor = (Color?)SystemColors.ActiveBorder;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
                true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                var buttonWidth = 14;
                var lineWidth   = 4.5f;
                var kv = new[]
                {
                    new PointF(it.Width - buttonWidth / 2, it.Height / 2f + lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 + lineWidth, it.Height / 2f - lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 - lineWidth, it.Height / 2f - lineWidth / 2f)
                };
                var state = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.Clear(it.Parent.BackColor);
                var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                var color = isOver ? themeBorderColor.Value.Lighten(10) : it.Focused ? themeBorderColor.Value : borderColor.Value;
                using (var path = rect.GetRoundRectPathPartial())
                    using (var br = new SolidBrush(it.BackColor))
                        using (var p = new Pen(color))
                            using (var ab = new SolidBrush(color))
                            {
                                pe.Graphics.FillPath(br, path);
                                pe.Graphics.DrawPath(p, path);
                                pe.Graphics.FillPolygon(ab, kv);
                            }
                pe.Graphics.Restore(state);

                // Unlike the other two initializers, a missing selection is handed to
                // drawUnusedValue, which runs after the frame and arrow are drawn, so it only adds
                // content on top of them.
                if (it.SelectedItem != null)
                {
                    object obj = null;
                    var prop = it.SelectedItem.GetType().GetProperty(it.DisplayMember);
                    if (prop != null) obj = prop.GetValue(it.SelectedItem, null);
                    var name = (obj ?? it.SelectedItem).ToString();
                    // maxRatio goes to the DrawString overload along with the centred format; both
                    // the brush and the format are disposed after the call.
                    using (var brush = new SolidBrush(it.ForeColor))
                        using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                            pe.Graphics.DrawString(name, it.Font, brush, rect, sf, maxRatio);
                }
                else
                {
                    drawUnusedValue?.Invoke(it, pe);
                }
            };

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;
                if (it.Items.Count <= 0) return;
                if (ee.Index >= 0)
                {
                    var clr = it.ForeColor;
                    var bgr = it.Parent.BackColor;
                    if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        clr = SystemColors.HighlightText;
                        bgr = SystemColors.Highlight;
                    }

                    var item = it.Items[ee.Index];
                    if (item != null)
                    {
                        using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(bgr))
                        {
                            ee.Graphics.FillRectangle(brush, ee.Bounds);
                        }

                        object obj = null;
                        var prop = item.GetType().GetProperty(it.DisplayMember);
                        if (prop != null) obj = prop.GetValue(item, null);
                        var name = (obj ?? item).ToString();

                        // List rows use the same DrawString overload and maxRatio as the closed
                        // box, so both render text the same way.
                        using (var brush = new SolidBrush(clr))
                            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                                ee.Graphics.DrawString(name, it.Font, brush, ee.Bounds, sf, maxRatio);
                    }
                }
            };
        }

        /// <summary>
        /// Fills the combo box with every value of the enum T, using toDisplayString for the
        /// visible text; SelectedValue then holds a T. Because of the constraints only value types
        /// are accepted at compile time, and the check below rejects any T that is not an enum.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it, Func<T, string> toDisplayString,
            Color? themeBorderColor = null, Color? borderColor = null) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum) throw new ArgumentException("T must be an enumerated type");

            var isOver = false;
            if (!themeBorderColor.HasValue) themeBorderColor = Color.FromArgb(79, 129, 189);
            if (!borderColor.HasValue) borderColor = SystemColors.ActiveBorder;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
                true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                var buttonWidth = 14;
                var lineWidth   = 4.5f;
                var kv = new[]
                {
                    new PointF(it.Width - buttonWidth / 2, it.Height / 2f + lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 + lineWidth, it.Height / 2f - lineWidth / 2f),
                    new PointF(it.Width - buttonWidth / 2 - lineWidth, it.Height / 2f - lineWidth / 2f)
                };
                var state = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.Clear(it.Parent.BackColor);
                var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                var color = isOver ? themeBorderColor.Value.Lighten(10) : it.Focused ? themeBorderColor.Value : borderColor.Value;
                using (var path = rect.GetRoundRectPathPartial())
                using (var br = new SolidBrush(it.BackColor))
                using (var p = new Pen(color))
                using (var ab = new SolidBrush(color))
                {
                    pe.Graphics.FillPath(br, path);
                    pe.Graphics.DrawPath(p, path);
                    pe.Graphics.FillPolygon(ab, kv);
                }
                pe.Graphics.Restore(state);

                if (it.SelectedItem != null)
                {
                    object obj = null;
                    var prop = it.SelectedItem.GetType().GetProperty(it.DisplayMember);
                    if (prop != null) obj = prop.GetValue(it.SelectedItem, null);
                    var name = (obj ?? it.SelectedItem).ToString();
                    TextRenderer.DrawText(pe.Graphics, name, it.Font, rect, it.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };

            // Each entry is an anonymous object whose Display and Value property names match the
            // members set below. Because the Paint and DrawItem handlers read the text by
            // reflection, they also find Display.
            var itemsRaw = Enum.GetValues(typeof(T))
                .OfType<T>()
                .Select(f => new { Display = toDisplayString(f), Value = f })
                .ToList();

            // The member names are assigned before the data source is set, so binding starts with
            // them already in place.
            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = itemsRaw;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            // Unlike the other two initializers, this handler has no empty-list check; the index
            // check and the null check guard the item lookup.
            it.DrawItem += (ss, ee) =>
            {
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;
                if (ee.Index >= 0)
                {
                    var clr = it.ForeColor;
                    var bgr = it.Parent.BackColor;
                    if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        clr = SystemColors.HighlightText;
                        bgr = SystemColors.Highlight;
                    }

                    var item = it.Items[ee.Index];
                    if (item != null)
                    {
                        using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(bgr))
                            ee.Graphics.FillRectangle(brush, ee.Bounds);

                        object obj = null;
                        var prop = item.GetType().GetProperty(it.DisplayMember);
                        if (prop != null) obj = prop.GetValue(item, null);
                        var name = (obj ?? item).ToString();
                        TextRenderer.DrawText(ee.Graphics, name, it.Font, ee.Bounds, clr, bgr,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
            };
        }
    }
}
