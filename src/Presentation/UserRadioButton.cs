using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A radio button painted as a page tab: checked in BackColor / ForeColor, unchecked in
    /// InactiveBackColor / InactiveForeColor; under the mouse the text takes OverlayForeColor
    /// (InactiveOverlayForeColor when unchecked).
    /// </summary>
    public class UserRadioButton : RadioButton
    {
        public enum ShapeType
        {
            SideButton,
        }

        private ShapeType _shape = ShapeType.SideButton;
        private byte _borderCorner;
        private bool _useGraphicPath;
        private Color _overlayForeColor = Color.Empty;
        private Color _inactiveBackColor = Color.Empty;
        private Color _inactiveForeColor = Color.Empty;
        private Color _inactiveOverlayForeColor = Color.Empty;
        private bool _isHover;

        public UserRadioButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        #region Properties

        [DefaultValue(ShapeType.SideButton)]
        public ShapeType Shape { get => _shape; set { _shape = value; Invalidate(); } }

        [DefaultValue(typeof(byte), "0")]
        public byte BorderCorner { get => _borderCorner; set { _borderCorner = value; Invalidate(); } }

        [DefaultValue(false)]
        public bool UseGraphicPath { get => _useGraphicPath; set { _useGraphicPath = value; Invalidate(); } }

        public Color OverlayForeColor { get => _overlayForeColor; set { _overlayForeColor = value; Invalidate(); } }

        public Color InactiveBackColor { get => _inactiveBackColor; set { _inactiveBackColor = value; Invalidate(); } }

        public Color InactiveForeColor { get => _inactiveForeColor; set { _inactiveForeColor = value; Invalidate(); } }

        public Color InactiveOverlayForeColor { get => _inactiveOverlayForeColor; set { _inactiveOverlayForeColor = value; Invalidate(); } }

        #endregion

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            _isHover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _isHover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            var back = Checked || InactiveBackColor.IsEmpty ? BackColor : InactiveBackColor;
            Color fore;
            if (!Enabled) fore = SystemColors.GrayText;
            else if (Checked) fore = _isHover && !OverlayForeColor.IsEmpty ? OverlayForeColor : ForeColor;
            else if (_isHover && !InactiveOverlayForeColor.IsEmpty) fore = InactiveOverlayForeColor;
            else fore = InactiveForeColor.IsEmpty ? ForeColor : InactiveForeColor;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var rect = new Rectangle(0, 0, Width - 1, Height);
            // SideButton: a tab, rounded at the top only.
            using (var path = rect.GetRoundRectPathPartial(BorderCorner, true, true, false, false))
            using (var brush = new SolidBrush(back))
                g.FillPath(brush, path);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var brush = new SolidBrush(fore))
            using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                Alignment = Horizontal(TextAlign),
                LineAlignment = Vertical(TextAlign),
            })
                UserShapeEx.DrawString(g, Text, Font, brush, area, format, true, 1f, UseGraphicPath);
        }

        private static StringAlignment Horizontal(ContentAlignment align)
        {
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return StringAlignment.Near;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        private static StringAlignment Vertical(ContentAlignment align)
        {
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    return StringAlignment.Near;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }
    }
}
