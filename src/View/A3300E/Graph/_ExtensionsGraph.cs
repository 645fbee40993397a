/*
 * Extension methods that make a WinForms ComboBox custom-drawn: the closed box gets a rounded
 * border, a drop-down triangle and the current text, and list entries are owner-drawn. Both
 * initializers attach the same handlers, which share one captured hover flag. Mouse and focus
 * events set or clear the flag and call Invalidate, and each Paint reads it. A selection change
 * also pushes the value through any SelectedValue binding at once. All text goes through DrawText,
 * which can split a tab-separated entry into two aligned columns.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3300E.Graph
{
    public static class _ExtensionsGraph
    {
        private static readonly Color ThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color BorderColor = SystemColors.ActiveBorder;

        private const string Splitter = "\t";

        /// <summary>
        /// Used when the caller supplies the items; align and offset go unchanged to every text
        /// draw.
        /// </summary>
        public static void InitializeNormal_Alter(this ComboBox it,
            StringAlignment align = StringAlignment.Center,
            int offset = 0)
        {
            // Captured by every lambda below, so they all share this one variable; it is true
            // while the mouse is over the box or it has focus, and it selects the border colour in
            // Paint.
            var isOver = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            // MouseMove sets the flag again if it was cleared while the pointer stayed inside, for
            // example after a selection change. It returns early otherwise, so moving the mouse
            // does not repaint on every move.
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;

                it.Invalidate();

                // WriteValue pushes the new selection to the bound data source right away instead
                // of waiting for validation; without a SelectedValue binding the null-conditional
                // call does nothing.
                it.DataBindings
                .OfType<Binding>()
                .FirstOrDefault(f => f.PropertyName == "SelectedValue")
                ?.WriteValue();
            };

            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // OwnerDrawFixed makes the control raise DrawItem for each list entry.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        /// <summary>
        /// Fills the ComboBox with every value of enum T, shown through toDisplayString, and
        /// reports selections through onValueChanged.
        /// </summary>
        public static void InitializeEnums_Alter<T>(this ComboBox it,
          Func<T, string> toDisplayString,
            Action<T> onValueChanged = null,
            StringAlignment align = StringAlignment.Center,
            int offset = 0)
          where T : struct, IConvertible
        {
            // The struct and IConvertible constraints cannot limit T to enums, so this is checked
            // at run time, and it throws before any handler is attached.
            if (!typeof(T).IsEnum) throw new ArgumentException("T must be an enumerated type");

            var isOver = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                it.DataBindings
                .OfType<Binding>()
                .FirstOrDefault(f => f.PropertyName == "SelectedValue")
                ?.WriteValue();

                // The callback is skipped when SelectedValue is null or of another type.
                if (it.SelectedValue is T) onValueChanged?.Invoke((T)it.SelectedValue);
            };

            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Each enum value becomes an anonymous object with a Display text and the Value
            // itself.
            var items = Enum.GetValues(typeof(T))
                .OfType<T>()
                .Select(f => new { Display = toDisplayString(f), Value = f })
                .ToList();

            // These name the two anonymous properties; Paint and DrawItem read Display back by
            // reflection.
            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = items;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        /// <summary>
        /// Paints the closed box: parent colour, rounded background and border, the triangle, then
        /// the text; isOver is the flag's value at paint time.
        /// </summary>
        private static void Paint(
            ComboBox it,
            PaintEventArgs pe,
            bool isOver,
            StringAlignment align,
            int offset)
        {
            var graphics = pe.Graphics;

            // A downward triangle 9 px wide and 4.5 px tall, centred 7 px in from the right edge
            // and centred vertically.
            var points = new[] {
                new PointF(it.Width - 7, it.Height / 2.0f + 2.25f),
                new PointF(it.Width - 7 + 4.5f, it.Height / 2.0f - 2.25f),
                new PointF(it.Width - 7 - 4.5f, it.Height / 2.0f - 2.25f),
            };

            // Smoothing settings are saved and restored around the shape drawing, so the text is
            // drawn with the earlier settings.
            var graphicsState = graphics.Save();

            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            // Clearing to the parent's colour first makes the corners outside the rounded path
            // blend with the surroundings.
            graphics.Clear(it.Parent.BackColor);

            // One pixel smaller than the control, so the right and bottom border lines fall inside
            // the drawable area.
            var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
            // Hover takes priority over focus: hover uses a lightened theme colour, focus the
            // plain theme colour, and otherwise the system border colour.
            var bColor = isOver ? ThemeBorderColor.Lighten(10) : it.Focused ? ThemeBorderColor : BorderColor;
            var fColor = it.Enabled ? it.ForeColor : SystemColors.GrayText;

            using (var path = rect.GetRoundRectPathPartial(0, true, true, true, true))
            using (var backBrush = new SolidBrush(it.BackColor))
            using (var borderPen = new Pen(bColor, 1.0f))
            using (var shapeBorder = new SolidBrush(bColor))
            {
                graphics.FillPath(backBrush, path);
                graphics.DrawPath(borderPen, path);
                graphics.FillPolygon(shapeBorder, points);
            }

            graphics.Restore(graphicsState);

            var item = it.SelectedItem;

            if (item != null)
            {
                object memberValue = null;
                // Reads the DisplayMember property by reflection; when no such property exists,
                // the item's own ToString is drawn.
                var prop = item.GetType().GetProperty(it.DisplayMember);
                if (prop != null) memberValue = prop.GetValue(item, null);
                DrawText(graphics, (memberValue ?? item).ToString(), it.Font, rect, fColor, align, offset);
            }
            else if (it.DataBindings.Count > 0)
            {
                // With nothing selected, the text comes from the XObject behind the SelectedValue
                // binding. A missing XObject, a DBNull Parameter or a non-enum Parameter ends
                // painting with only the frame drawn.
                var xObject = it.DataBindings["SelectedValue"]?.DataSource as XObject;
                if (xObject == null) return;

                if (DBNull.Value.Equals(xObject.Parameter)) return;

                var parameter = xObject.Parameter as Enum;
                if (parameter == null) return;

                var text = parameter.ToStringIfEnumType().ToString();

                using (var fore = new SolidBrush(it.ForeColor))
                using (var font = new Font(it.Font.FontFamily, 8.0f, FontStyle.Italic))
                using (var format = new StringFormat())
                {
                    fore.Color = it.ForeColor;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    graphics.DrawString(text, it.Font, fore, rect, format, 1.0f, false, false);
                }
            }
        }


        /// <summary>
        /// Paints one drop-down entry; the edit-portion state is skipped because Paint already
        /// draws the closed box.
        /// </summary>
        private static void DrawItem(ComboBox it, DrawItemEventArgs e, StringAlignment align, int offset)
        {
            if (e.Index < 0) return;
            if (!(it.Items.Count > 0)) return;
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;

            var foreColor = it.ForeColor;
            var backColor = it.Parent.BackColor;

            // Selected entries use the system highlight colours; the others use the control's fore
            // colour on the parent's background.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                foreColor = SystemColors.HighlightText;
                backColor = SystemColors.Highlight;
            }

            var graphics = e.Graphics;

            var item = it.Items[e.Index];

            if (item != null)
            {
                using (Brush backBrush = new SolidBrush(backColor))
                {
                    graphics.FillRectangle(backBrush, e.Bounds);
                }

                // Get the Text to Display by using ComboBox's DisplayMember property.
                object memberValue = null;
                var prop = item.GetType().GetProperty(it.DisplayMember);
                if (prop != null) memberValue = prop.GetValue(item, null);
                DrawText(graphics, (memberValue ?? item).ToString(), it.Font, e.Bounds, foreColor, align, offset);
            }
        }

        /// <summary>
        /// Only when splitting at the first tab leaves exactly two non-empty parts, as for
        /// "Name\tValue", are two columns drawn; otherwise the whole text is drawn as one.
        /// </summary>
        private static void DrawText(Graphics graphics, string text, Font font, Rectangle rect, Color foreColor, StringAlignment align, int offset)
        {
            var tt = text.Split(new[] { Splitter }, 2, StringSplitOptions.RemoveEmptyEntries);

            if (tt.Length == 2)
            {
                var ta = tt[0].Trim();
                var tb = tt[1].Trim();

                // A positive offset is the left column's width; otherwise the rect is halved, so a
                // 120 px item gives two 60 px columns.
                var halfW = offset;
                if (halfW <= 0) halfW = rect.Width / 2;

                var rL = rect;
                rL.Width = halfW;

                var rR = rect;
                rR.X += halfW;
                rR.Width = rect.Width - halfW;

                TextFormatFlags alignFlagL, alignFlagR;

                switch (align)
                {
                    case StringAlignment.Far:
                        alignFlagL = TextFormatFlags.Right;
                        alignFlagR = TextFormatFlags.Right;
                        break;

                    case StringAlignment.Near:
                        alignFlagL = TextFormatFlags.Default;
                        alignFlagR = TextFormatFlags.Default;
                        break;

                    // Center right-aligns the left part and left-aligns the right part, so the two
                    // meet at the column boundary.
                    default:
                    case StringAlignment.Center:
                        alignFlagL = TextFormatFlags.Right;
                        alignFlagR = TextFormatFlags.Default;
                        break;
                }

                TextRenderer.DrawText(graphics, ta, font, rL, foreColor, TextFormatFlags.VerticalCenter | alignFlagL);
                TextRenderer.DrawText(graphics, tb, font, rR, foreColor, TextFormatFlags.VerticalCenter | alignFlagR);
            }
            else
            {
                TextFormatFlags alignFlag;

                switch (align)
                {
                    case StringAlignment.Far:
                        alignFlag = TextFormatFlags.Right;
                        break;

                    case StringAlignment.Near:
                        alignFlag = TextFormatFlags.Default;
                        break;

                    default:
                    case StringAlignment.Center:
                        alignFlag = TextFormatFlags.HorizontalCenter;
                        break;
                }

                // In the single-column case, offset instead shifts the whole text rectangle right
                // by that many pixels.
                rect.Offset(offset, 0);
                TextRenderer.DrawText(graphics, text, font, rect, foreColor, TextFormatFlags.VerticalCenter | alignFlag);
            }
        }
    }
}
