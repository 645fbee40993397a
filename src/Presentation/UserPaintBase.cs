using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Common ground of the owner-drawn controls: double-buffered user painting, text alignment
    /// and narrowing, and the fill/border/text steps they all paint with.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class UserPaintBase : Control
    {
        private StringAlignment _alignment = StringAlignment.Center;
        private bool _allowNarrowSetWidth;

        protected UserPaintBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        #region Properties

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment Alignment { get => _alignment; set => Set(ref _alignment, value); }

        [DefaultValue(false)]
        public bool AllowNarrowSetWidth { get => _allowNarrowSetWidth; set => Set(ref _allowNarrowSetWidth, value); }

        #endregion

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        #region Painting steps

        /// <summary>
        /// The client area less Padding, moved by offset.
        /// </summary>
        protected RectangleF GetContentArea(Point offset)
        {
            var rect = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            rect.Offset(offset);
            return rect;
        }

        /// <summary>
        /// The colour text is painted in: GrayText while disabled.
        /// </summary>
        protected Color TextColor(Color color) => Enabled ? color : SystemColors.GrayText;

        /// <summary>
        /// Clears to the parent's colour, then fills rect with back (rounded by corner) and draws
        /// its outline in border (skipped when border is empty).
        /// </summary>
        protected void PaintBody(Graphics g, Rectangle rect, Color back, Color border, int corner)
        {
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            if (corner > 0) g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = rect.GetRoundRectPathPartial(corner))
            {
                if (!back.IsEmpty)
                    using (var brush = new SolidBrush(back))
                        g.FillPath(brush, path);
                if (!border.IsEmpty && border.A > 0)
                {
                    var outline = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    using (var pen = new Pen(border))
                    using (var outlinePath = outline.GetRoundRectPathPartial(corner))
                        g.DrawPath(pen, outlinePath);
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        /// <summary>
        /// A well: a 2 px band shading from back (lightened) at the top to back at the bottom
        /// around a parent-coloured inside, outlined in border.
        /// </summary>
        protected void PaintInnerShadow(Graphics g, Rectangle rect, Color back, Color border, int corner)
        {
            var parentBack = Parent != null ? Parent.BackColor : BackColor;
            g.Clear(parentBack);
            g.SmoothingMode = SmoothingMode.HighQuality;
            var outer = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            var inner = outer;
            inner.Inflate(-2, -2);
            var blend = new ColorBlend { Colors = new[] { back.Lighten(20), back }, Positions = new[] { 0f, 1f } };
            using (var outerPath = outer.GetRoundRectPathPartial(corner))
            using (var innerPath = inner.GetRoundRectPathPartial(corner))
            using (var shade = _Extensions.GetLinearBrush(blend, outer, LinearGradientMode.Vertical))
            using (var fill = new SolidBrush(parentBack))
            {
                g.FillPath(shade, outerPath);
                g.FillPath(fill, innerPath);
                if (!border.IsEmpty)
                    using (var pen = new Pen(border))
                        g.DrawPath(pen, outerPath);
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        protected void PaintText(Graphics g, string text, Font font, Color color, RectangleF rect,
            StringAlignment alignment, StringAlignment lineAlignment, float maximumRatio, bool useGraphicPath = false)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                Alignment = alignment,
                LineAlignment = lineAlignment,
                HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None,
            })
                UserShapeEx.DrawString(g, text, font, brush, rect, format, AllowNarrowSetWidth, maximumRatio, useGraphicPath);
        }

        #endregion
    }
}
