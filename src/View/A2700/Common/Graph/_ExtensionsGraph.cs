/*
 * Extension methods that turn a WinForms ComboBox into a custom-painted control with a rounded
 * border, a drawn drop arrow and optional two-column "value<tab>unit" text. Both initializers hook
 * mouse and focus events to a captured isOver flag and push each new selection to a SelectedValue
 * binding at once. They also route the Paint and DrawItem events to shared handlers. Paint draws
 * the closed box and DrawItem draws each list entry, and both hand their text to DrawText, which
 * splits it on a tab. The enum variant also fills the list from an enum type and reports typed
 * selections.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Graph
{
    public static class _ExtensionsGraph
    {
        /// <summary>
        /// Separates the value from the unit in item text; DrawText splits on its first occurrence.
        /// </summary>
        private const string
            Splitter = "\t";
        /// <summary>
        /// Border colour while hovered (lightened) or focused; BorderColor is used otherwise.
        /// </summary>
        private static readonly Color
            ThemeBorderColor = Color.FromArgb(79, 129, 189),
            BorderColor = SystemColors.ActiveBorder;

        //見た目を変更したものに更新させるExtension
        //for ComboBox with Normal type
        public static void InitializeNormal_Alter(this ComboBox it, StringAlignment align = StringAlignment.Center, int offset = 0)
        {
            // Every handler below captures this flag, so the Paint lambda reads its current value
            // at each repaint. Mouse entry and focus set it; leaving or changing the selection
            // clears it.
            var isOver = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            // Only the first move after the flag was cleared, such as right after a selection,
            // triggers a repaint, so moving the mouse does not repaint on every event.
            it.MouseMove += (ss, ee) => { if (isOver) return; isOver = true; it.Invalidate(); };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                // Writes the new value to the bound source immediately instead of waiting for
                // validation; a combo box without a SelectedValue binding skips this.
                var db = it.DataBindings
                           .OfType<Binding>()
                           .FirstOrDefault(f => f.PropertyName == "SelectedValue");

                if (db != null)
                    db.WriteValue();
            };

            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Owner drawing with a fixed item height makes the list raise DrawItem for each entry,
            // and the shared DrawItem handler paints it.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        //for ComboBox with Enum type
        public static void InitializeEnums_Alter<T>(this ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null,StringAlignment align = StringAlignment.Center, int offset = 0)
            where T : struct, IConvertible
        {
            // The generic constraint cannot require an enum, so a non-enum struct is rejected here
            // at runtime.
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

                var db = it.DataBindings
                           .OfType<Binding>()
                           .FirstOrDefault(f => f.PropertyName == "SelectedValue");

                if (db != null)
                    db.WriteValue();

                // The callback runs only when the selection holds a T, so a null or mismatched
                // SelectedValue is ignored.
                if (it.SelectedValue is T)
                    if (onValueChanged != null)
                        onValueChanged.Invoke((T)it.SelectedValue);
            };

            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Each enum value becomes an anonymous item whose Display and Value properties match
            // the DisplayMember and ValueMember names set below. Paint and DrawItem read Display
            // back by reflection.
            var v = Enum.GetValues(typeof(T))
                        .OfType<T>()
                        .Select(f => new { Display = toDisplayString(f), Value = f })
                        .ToList();

            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = v;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) => DrawItem(it, ee, align, offset);
        }

        //共通のPaintイベントハンドラ
        private static void Paint(ComboBox it, PaintEventArgs pe, bool isOver, StringAlignment align, int offset)
        {
            var g = pe.Graphics;
            // A downward triangle 9 pixels wide and 4.5 pixels high, centred 7 pixels from the
            // right edge and on the vertical middle.
            var arrow = new[]{
                        new PointF(it.Width - 7, (float)it.Height / 2 + 2.25f),
                        new PointF((float)(it.Width - 7 + 4.5), (float)it.Height / 2 - 2.25f),
                        new PointF((float)(it.Width - 7 - 4.5), (float)it.Height / 2 - 2.25f),};

            // Smoothing applies only to the border and arrow; the saved state is restored before
            // any text is drawn.
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // Clearing with the parent's colour makes the area outside the rounded path blend with
            // the container.
            g.Clear(it.Parent.BackColor);

            // One pixel narrower and shorter, so the right and bottom border lines fall inside the
            // control.
            var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
            // Hover wins over focus: a hovered box uses the lightened theme colour even when it is
            // focused.
            var lineColor = isOver
                          ? ThemeBorderColor.Lighten(10)
                          : it.Focused
                          ? ThemeBorderColor
                          : BorderColor;
            var foreColor = it.Enabled
                          ? it.ForeColor
                          : SystemColors.GrayText;

            using (var path = rect.GetRoundRectPathPartial(0, true, true, true, true))
            using (var baseBrush = new SolidBrush(it.BackColor))
            using (var baseLine = new Pen(lineColor, 1))
            using (var arcs = new SolidBrush(lineColor))
            {
                g.FillPath(baseBrush, path);
                g.DrawPath(baseLine, path);
                g.FillPolygon(arcs, arrow);
            }

            g.Restore(gs);

            var selItem = it.SelectedItem;

            if (selItem != null)
            {
                object pInfo = null;
                // Reads the property named by DisplayMember. When there is no such property, as
                // with plain string items or an empty DisplayMember, the item's own ToString is
                // shown.
                var pi = selItem.GetType().GetProperty(it.DisplayMember);
                if (pi != null)
                    pInfo = pi.GetValue(selItem, null);

                DrawText(g, (pInfo ?? selItem).ToString(), it.Font, rect, foreColor, align, offset);
            }
            else
            {
                // With nothing selected, falls back to the enum held in the XObject bound to
                // SelectedValue and draws it centred. Nothing is drawn if there is no binding, the
                // source is not an XObject, or its Parameter is DBNull or not an enum.
                if (it.DataBindings.Count <= 0) return;

                var xo = it.DataBindings["SelectedValue"]
                           ?.DataSource as XObject;

                if (xo == null) return;
                if (DBNull.Value.Equals(xo.Parameter)) return;

                var value = xo.Parameter as Enum;
                if (value == null) return;

                var strVal = value.ToStringIfEnumType().ToString();

                using (var strBrush = new SolidBrush(it.ForeColor))
                using (var font = new Font(it.Font.FontFamily, 8, FontStyle.Italic))
                using (var stf = new StringFormat())
                {
                    strBrush.Color = it.ForeColor;
                    stf.Alignment = StringAlignment.Center;
                    stf.LineAlignment = StringAlignment.Center;

                    pe.Graphics.DrawString(strVal, it.Font, strBrush, (RectangleF)rect, stf, 1f, false, false);
                }
            }
        }

        //共通のDrawItemイベントハンドラ
        private static void DrawItem(ComboBox it, DrawItemEventArgs e, StringAlignment align, int offset)
        {
            // A negative index means there is no item to draw. The edit portion is skipped because
            // Paint draws the closed box itself.
            if (e.Index < 0) return;
            if (it.Items.Count <= 0) return;
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;

            var tBrush = it.ForeColor;
            // Unselected entries use the parent's background rather than the combo box's own;
            // selected entries use the system highlight colours.
            var bgBrush = it.Parent.BackColor;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                tBrush = SystemColors.HighlightText;
                bgBrush = SystemColors.Highlight;
            }

            var g = e.Graphics;
            var selItem = it.Items[e.Index];

            if (selItem != null)
            {
                using (var backgroundBrush = new SolidBrush(bgBrush))
                    g.FillRectangle(backgroundBrush, e.Bounds);

                object pInfo = null;
                var pi = selItem.GetType().GetProperty(it.DisplayMember);
                if (pi != null)
                    pInfo = pi.GetValue(selItem, null);

                DrawText(g, (pInfo ?? selItem).ToString(), it.Font, e.Bounds, tBrush, align, offset);
            }
        }

        //文字列を分割して描画する
        private static void DrawText(Graphics graphics, string text, Font font,
                                    Rectangle rect, Color foreColor, StringAlignment align, int offset)
        {
            // Splits at the first tab into at most two parts. Empty parts are dropped, so text
            // such as "5\t" leaves one part and takes the single-text path.
            var spl = text.Split(new string[] { Splitter }, 2, StringSplitOptions.RemoveEmptyEntries);

            if (spl.Length == 2)
            {
                var data = spl[0].Trim();
                var unit = spl[1].Trim();

                // Here offset is the width of the value column, and zero or less means half the
                // box. With a box 100 pixels wide and offset 0, the value fills x 0 to 50 and the
                // unit fills x 50 to 100.
                var left_offset = offset;

                if (left_offset <= 0)
                    left_offset = rect.Width / 2;

                var leftRect = rect;
                leftRect.Width = left_offset;

                var rightRect = rect;
                rightRect.X += left_offset;
                rightRect.Width = rect.Width - left_offset;

                TextFormatFlags leftFlag, rightFlag;

                switch (align)
                {
                    case StringAlignment.Far:
                        leftFlag = TextFormatFlags.Right;
                        rightFlag = TextFormatFlags.Right;
                        break;

                    case StringAlignment.Near:
                        leftFlag = TextFormatFlags.Default;
                        rightFlag = TextFormatFlags.Default;
                        break;

                    default:
                    // Centre alignment right-aligns the value and left-aligns the unit, so the two
                    // meet at the column boundary.
                    case StringAlignment.Center:
                        leftFlag = TextFormatFlags.Right;
                        rightFlag = TextFormatFlags.Default;
                        break;
                }

                TextRenderer.DrawText(graphics, data, font, leftRect, foreColor, TextFormatFlags.VerticalCenter | leftFlag);
                TextRenderer.DrawText(graphics, unit, font, rightRect, foreColor, TextFormatFlags.VerticalCenter | rightFlag);
            }
            else
            {
                TextFormatFlags thisFlag;

                switch (align)
                {
                    case StringAlignment.Far:
                        thisFlag = TextFormatFlags.Right;
                        break;

                    case StringAlignment.Near:
                        thisFlag = TextFormatFlags.Default;
                        break;

                    default:
                    case StringAlignment.Center:
                        thisFlag = TextFormatFlags.HorizontalCenter;
                        break;
                }

                // In the single-text case, offset instead shifts the whole rectangle to the right.
                rect.Offset(offset, 0);

                TextRenderer.DrawText(graphics, text, font, rect, foreColor, TextFormatFlags.VerticalCenter | thisFlag);
            }
        }
    }
}
