/*
 * Gives WinForms ComboBoxes a custom flat look: a rounded border whose colour tracks hover and
 * focus, a drawn drop-down arrow, and item text that a tab can split into two aligned columns.
 * Both initializers attach the same handlers around a captured isOver flag and then switch the
 * list to owner drawing. Paint draws the closed box and DrawItem draws the list entries, and both
 * hand text layout to DrawText. InitializeEnums_Alter also fills the list from an enum's values
 * and reports selection changes to a callback.
 */
using LanvoNix.Presentation;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Graph
{
    public static class _ExtensionsGraph
    {
        /// <summary>
        /// Separates an item's left column from its right column; only the first occurrence splits.
        /// </summary>
        private const string    Splitter        = "\t";
        /// <summary>
        /// Used for the border while the control has focus, and lightened while the pointer is over
        /// it; BorderColor is used otherwise.
        /// </summary>
        private static readonly Color ThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color BorderColor = SystemColors.ActiveBorder;

        /// <param name="it">Target ComboBox to initialize</param>
        /// <param name="align">text align base drawing position : Right, Left, Center : size of center is half of width</param>
        /// <param name="offset">additional offset for align</param>
        public static void InitializeNormal_Alter(this System.Windows.Forms.ComboBox it, StringAlignment align = StringAlignment.Center, int offset = 0)
        {
            // Every handler below captures this flag, so each initialized ComboBox has its own
            // hover/focus state, and Paint reads the current value each time it draws.
            bool    isOver  = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            // UserPaint lets the Paint handler draw the closed box; double buffering keeps the
            // frequent Invalidate calls from flickering.
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter   += (ss, ee) => { isOver = true;   it.Invalidate(); };
            // Repaints only on the first move after the flag was cleared, not on every mouse move.
            it.MouseMove    += (ss, ee) => { if (isOver)    return;   isOver = true;    it.Invalidate(); };
            it.MouseLeave   += (ss, ee) => { isOver = false;  it.Invalidate(); };
            // Clears the hover highlight and writes the bound SelectedValue to its data source at
            // once instead of waiting for validation.
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            it.Enter += (ss, ee) => { isOver    = true;   it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver    = false;  it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Owner drawing sends each list entry through DrawItem; the closed box itself is drawn
            // by Paint.
            it.DrawMode     = DrawMode.OwnerDrawFixed;
            it.DrawItem     += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        public static void InitializeEnums_Alter<T>(this System.Windows.Forms.ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null, StringAlignment align = StringAlignment.Center, int offset = 0) where T : struct, IConvertible
        {
            // The generic constraints cannot require an enum, so the check happens at run time.
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            bool    isOver  = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter   += (ss, ee) => { isOver = true;                         it.Invalidate(); };
            it.MouseMove    += (ss, ee) => { if (isOver)    return;   isOver = true;    it.Invalidate(); };
            it.MouseLeave   += (ss, ee) => { isOver = false;                        it.Invalidate(); };
            // The callback runs only when SelectedValue is of type T, so a null or foreign value
            // is ignored.
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue();
                                                     if (it.SelectedValue is T value) onValueChanged?.Invoke(value);};
            it.Enter += (ss, ee) => { isOver = true;                                it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false;                               it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // One entry per enum value, in the order GetEnumValues returns them, labelled by
            // toDisplayString.
            var dataSource  = typeof(T).GetEnumValues().OfType<T>().Select(f => new be<string, T>(toDisplayString(f), f)).ToList();
            var first       = dataSource.FirstOrDefault();

            // DisplayMember and ValueMember are set before DataSource so the list binds with them
            // in place; the handlers above are already attached, so any selection change raised by
            // this binding reaches them too.
            it.DisplayMember = "Display";
            it.ValueMember   = "Value";
            it.DataSource    = dataSource;
            it.DrawMode      = DrawMode.OwnerDrawFixed;
            it.DrawItem      += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        private static void Paint(System.Windows.Forms.ComboBox it, PaintEventArgs pe, bool isOver, StringAlignment align, int offset)
        {
            var     g  = pe.Graphics;
            // A downward triangle centred 7 px from the right edge: for a 100 x 21 box the tip is
            // at (93, 12.75) and the top corners are at (88.5, 6.25) and (97.5, 6.25).
            var     p  = new PointF[] { new PointF(it.Width - 7, it.Height / 2.0f + 2.25f), new PointF(it.Width - 7 + 4.5f, it.Height / 2.0f - 2.25f), new PointF(it.Width - 7 - 4.5f, it.Height / 2.0f - 2.25f) };
            var     s  = g.Save();
            // One pixel less in each direction keeps the pen's right and bottom edges inside the
            // control.
            var     r  = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
            // Hover takes precedence over focus; with neither, the system border colour is used.
            var     c1 = isOver ? HSVColorEx.Lighten(ThemeBorderColor, 10) : it.Focused ? ThemeBorderColor : BorderColor;
            var     c2 = it.Enabled ? it.ForeColor : SystemColors.GrayText;

            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // Clearing with the parent's colour makes everything outside the border path blend
            // into the parent.
            g.Clear(it.Parent.BackColor);

            using (var gpath = r.GetRoundRectPathPartial(0, true, true, true, true))
            using (var iBrush = new SolidBrush(it.BackColor))
            using (var borderPen = new Pen(c1))
            using (var tBrush = new SolidBrush(c1))
            {
                g.FillPath(iBrush, gpath);
                g.DrawPath(borderPen, gpath);
                g.FillPolygon(tBrush, p);
            }

            // Restores the saved graphics state so the smoothing settings do not carry into the
            // text drawing below.
            g.Restore(s);

            object selected = it.SelectedItem;

            if (selected != null)
            {
                object propertyValue    = null;
                // Reads the property named by DisplayMember through reflection; if the item has no
                // such property, the item's own ToString is shown.
                var property            = selected.GetType().GetProperty(it.DisplayMember);

                if (property != null) propertyValue = property.GetValue(selected, null);

                DrawText(g, (propertyValue ?? selected).ToString(), it.Font, r, c2, align, offset);
            }
            else if(it.DataBindings.Count > 0)
            {
                // With nothing selected, the enum value held by a bound XObject is shown instead;
                // nothing is drawn when the binding source is not an XObject, holds DBNull or
                // holds a non-enum value.
                if (!(it.DataBindings["SelectedValue"]?.DataSource is XObject xObject))         return;
                if (System.DBNull.Value.Equals(xObject.Parameter))                              return;
                if (!(xObject.Parameter is Enum parameter))                                     return;
                var text    = parameter.ToStringIfEnumType().ToString();

                using (var tBrush = new SolidBrush(it.ForeColor))
                using (var font = new Font(it.Font.FontFamily, 8.0f, FontStyle.Italic))
                using (var format = new StringFormat())
                {
                    tBrush.Color            = it.ForeColor;
                    // This fallback text is always centred, whatever align was passed.
                    format.Alignment        = StringAlignment.Center;
                    format.LineAlignment    = StringAlignment.Center;

                    UserShapeEx.DrawString(pe.Graphics, text, it.Font, tBrush, r, format, 1f, false, false);
                }
            }
        }

        private static void DrawItem(System.Windows.Forms.ComboBox it, DrawItemEventArgs e, StringAlignment align, int offset)
        {
            // A negative index arrives when there is no item to draw.
            if (e.Index     < 0)        return;
            if (!(it.Items.Count > 0))  return;

            // The edit portion is skipped here because Paint already draws it.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)    return;

            var foreColor       = it.ForeColor;
            // Unselected entries use the parent's background so the list matches the closed box.
            var backColor       = it.Parent.BackColor;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                foreColor       = SystemColors.HighlightText;
                backColor       = SystemColors.Highlight;
            }

            var graphics        = e.Graphics;
            var item            = it.Items[e.Index];

            if (item == null)       return;

            using(Brush p = new SolidBrush(backColor))
            {
                graphics.FillRectangle(p, e.Bounds);
            }

            object propertyValue    = null;
            var property            = item.GetType().GetProperty(it.DisplayMember);

            if (property != null) propertyValue = property.GetValue(item, null);

            DrawText(graphics, (propertyValue ?? item).ToString(), it.Font, e.Bounds, foreColor, align, offset);
        }

        private static void DrawText(Graphics graphics, string text, Font font, Rectangle rect, Color foreColor, StringAlignment align, int offset)
        {
            // Splits into at most two parts. RemoveEmptyEntries means an empty side leaves only
            // one part, and the whole text then takes the single-column path.
            var si      = text.Split(new[] { Splitter }, 2, StringSplitOptions.RemoveEmptyEntries);

            if (si.Length    == 2)
            {
                var left    = si[0].Trim();
                var right   = si[1].Trim();

                var half    = offset;

                // With no positive offset the columns meet in the middle: a 120 px wide rectangle
                // gives a 60 px left column and a right column starting 60 px in.
                if (half    <= 0)
                    half    = rect.Width / 2;

                var lr      = rect;
                lr.Width    = half;

                var rr      = rect;
                rr.X        += half;
                rr.Width    = rect.Width - half;

                TextFormatFlags fl;
                TextFormatFlags fr;

                // Center right-aligns the left part and left-aligns the right part so both hug the
                // split line; Far and Near align both parts the same way.
                switch (align)
                {
                    case StringAlignment.Far:
                        fl  = TextFormatFlags.Right;
                        fr  = TextFormatFlags.Right;
                        break;
                    case StringAlignment.Near:
                        fl  = TextFormatFlags.Default;
                        fr  = TextFormatFlags.Default;
                        break;
                    default:
                    case StringAlignment.Center:
                        fl  = TextFormatFlags.Right;
                        fr  = TextFormatFlags.Default;
                        break;
                }

                TextRenderer.DrawText(graphics, left, font, lr, foreColor, TextFormatFlags.VerticalCenter | fl);
                TextRenderer.DrawText(graphics, right, font, rr, foreColor, TextFormatFlags.VerticalCenter | fr);
            }
            else
            {
                TextFormatFlags fd;

                switch (align)
                {
                    case StringAlignment.Far:
                        fd  = TextFormatFlags.Right;
                        break;
                    case StringAlignment.Near:
                        fd  = TextFormatFlags.Default;
                        break;
                    // Any value other than Far or Near, including Center, centres the text.
                    default:
                    case StringAlignment.Center:
                        fd  = TextFormatFlags.HorizontalCenter;
                        break;
                }
                
                // In the single-column case, offset shifts the whole text sideways instead of
                // marking a split; a negative value moves it left.
                rect.Offset(offset, 0);
                TextRenderer.DrawText(graphics, text, font, rect, foreColor, TextFormatFlags.VerticalCenter | fd);
            }
        }
    }
}
