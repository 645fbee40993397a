using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A launcher tile: Text at the bottom (within Padding) and TextSub at the top (within
    /// PaddingSub); under the mouse the face and outline take the theme colours. The right
    /// corners are rounded only when asked.
    /// </summary>
    public class UserButtonTitle : UserButton
    {
        private bool _cornerTopRight = true;
        private bool _cornerBottomRight = true;
        private Padding _paddingSub;
        private Color _themeBackColor = Color.Empty;
        private Color _themeBorderColor = Color.Empty;
        private bool _useGraphicPath;

        #region Properties

        [DefaultValue(true)]
        public bool CornerTopRight { get => _cornerTopRight; set => Set(ref _cornerTopRight, value); }

        [DefaultValue(true)]
        public bool CornerBottomRight { get => _cornerBottomRight; set => Set(ref _cornerBottomRight, value); }

        public Padding PaddingSub { get => _paddingSub; set => Set(ref _paddingSub, value); }

        public Color ThemeBackColor { get => _themeBackColor; set => Set(ref _themeBackColor, value); }

        public Color ThemeBorderColor { get => _themeBorderColor; set => Set(ref _themeBorderColor, value); }

        [DefaultValue(false)]
        public bool UseGraphicPath { get => _useGraphicPath; set => Set(ref _useGraphicPath, value); }

        #endregion

        private RectangleF SubTextArea => RectangleF.FromLTRB(PaddingSub.Left, PaddingSub.Top, Width - PaddingSub.Right, Height - PaddingSub.Bottom);

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var active = Enabled && (IsHover || Focused);
            var back = active && !ThemeBackColor.IsEmpty ? ThemeBackColor : BackColor;
            var border = !Enabled ? BorderColorDisabled : active && !ThemeBorderColor.IsEmpty ? ThemeBorderColor : BorderColor;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = rect.GetRoundRectPathPartial(BorderCorner, true, CornerTopRight, true, CornerBottomRight))
            using (var brush = new SolidBrush(IsPressed ? HSVColorEx.Adjust(back, 0, -10) : back))
            using (var pen = new Pen(border))
            {
                g.FillPath(brush, path);
                if (!border.IsEmpty) g.DrawPath(pen, path);
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            var area = GetContentArea(Point.Empty);
            PaintText(g, DisplayText, Font, TextColor(ForeColor), area, Alignment, StringAlignment.Far, 1f, UseGraphicPath);
            PaintText(g, TextSub, FontSub, TextColor(ForeColor), SubTextArea, Alignment, StringAlignment.Near, 1f, UseGraphicPath);
            PaintFocus(g);
        }
    }
}
