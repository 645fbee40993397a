using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A small side button (close, maximise, expand ...): its Text, often a Marlett glyph, on a
    /// face that is a full rounded plate (ButtonExtra) or rounded only at the bottom
    /// (ButtonBottomSide), outlined BorderWidth pixels wide in ForeColor. Under the mouse the
    /// face and outline take ThemeBackColor / ThemeBorderColor when set.
    /// </summary>
    public class UserButtonSide : UserButtonBase
    {
        public enum ShapeType
        {
            ButtonExtra,
            ButtonBottomSide,
        }

        private ShapeType _shape = ShapeType.ButtonExtra;
        private byte _borderCorner;
        private int _borderWidth;
        private Point _offset;
        private bool _useGraphicPath;
        private Color _themeBackColor = Color.Empty;
        private Color _themeBorderColor = Color.Empty;

        #region Properties

        [DefaultValue(ShapeType.ButtonExtra)]
        public ShapeType Shape { get => _shape; set => Set(ref _shape, value); }

        [DefaultValue(typeof(byte), "0")]
        public byte BorderCorner { get => _borderCorner; set => Set(ref _borderCorner, value); }

        [DefaultValue(0)]
        public int BorderWidth { get => _borderWidth; set => Set(ref _borderWidth, value); }

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        [DefaultValue(false)]
        public bool UseGraphicPath { get => _useGraphicPath; set => Set(ref _useGraphicPath, value); }

        public Color ThemeBackColor { get => _themeBackColor; set => Set(ref _themeBackColor, value); }

        public Color ThemeBorderColor { get => _themeBorderColor; set => Set(ref _themeBorderColor, value); }

        #endregion

        private bool Themed => Enabled && (IsHover || IsPressed) && !ThemeBackColor.IsEmpty;

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            var top = Shape == ShapeType.ButtonExtra;
            using (var path = rect.GetRoundRectPathPartial(BorderCorner, top, top, true, true))
            using (var brush = new SolidBrush(Themed ? ThemeBackColor : StateColor(BackColor)))
            {
                g.FillPath(brush, path);
                if (Themed && !ThemeBorderColor.IsEmpty)
                    using (var pen = new Pen(ThemeBorderColor, System.Math.Max(1, BorderWidth)))
                        g.DrawPath(pen, path);
                else if (BorderWidth > 0)
                    using (var pen = new Pen(ForeColor, BorderWidth))
                        g.DrawPath(pen, path);
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            PaintText(g, Text, Font, TextColor(ForeColor), GetContentArea(Offset), Alignment, StringAlignment.Center, 1f, UseGraphicPath);
        }
    }
}
