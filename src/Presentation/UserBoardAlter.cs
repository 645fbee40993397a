using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A value board: a rounded plate (inset by BorderPadding, outlined in BorderColor) holding
    /// the value Text in Area, Text1st over the whole plate, Text2nd in Area2nd and Text3rd (the
    /// unit) in Area3rd, each with its own font, colour and alignment.
    /// </summary>
    public class UserBoardAlter : UserPaintBase
    {
        private const int Corner = 3;

        private Color _borderColor = Color.Empty;
        private Padding _borderPadding;
        private Rectangle _area, _area2nd, _area3rd;
        private string _text1st, _text2nd, _text3rd;
        private Font _font1st, _font2nd, _font3rd;
        private Color _foreColor1st = Color.Empty, _foreColor2nd = Color.Empty, _foreColor3rd = Color.Empty;
        private StringAlignment _alignment1st, _alignment2nd, _alignment3rd;
        private bool _useGraphicPath, _useGraphicPath1st;

        #region Properties

        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }
        public Padding BorderPadding { get => _borderPadding; set => Set(ref _borderPadding, value); }

        public Rectangle Area { get => _area; set => Set(ref _area, value); }
        public Rectangle Area2nd { get => _area2nd; set => Set(ref _area2nd, value); }
        public Rectangle Area3rd { get => _area3rd; set => Set(ref _area3rd, value); }

        [DefaultValue(null)] public string Text1st { get => _text1st; set => Set(ref _text1st, value); }
        [DefaultValue(null)] public string Text2nd { get => _text2nd; set => Set(ref _text2nd, value); }
        [DefaultValue(null)] public string Text3rd { get => _text3rd; set => Set(ref _text3rd, value); }

        public Font Font1st { get => _font1st ?? Font; set => Set(ref _font1st, value); }
        public Font Font2nd { get => _font2nd ?? Font; set => Set(ref _font2nd, value); }
        public Font Font3rd { get => _font3rd ?? Font; set => Set(ref _font3rd, value); }

        public Color ForeColor1st { get => _foreColor1st; set => Set(ref _foreColor1st, value); }
        public Color ForeColor2nd { get => _foreColor2nd; set => Set(ref _foreColor2nd, value); }
        public Color ForeColor3rd { get => _foreColor3rd; set => Set(ref _foreColor3rd, value); }

        public StringAlignment Alignment1st { get => _alignment1st; set => Set(ref _alignment1st, value); }
        public StringAlignment Alignment2nd { get => _alignment2nd; set => Set(ref _alignment2nd, value); }
        public StringAlignment Alignment3rd { get => _alignment3rd; set => Set(ref _alignment3rd, value); }

        [DefaultValue(false)] public bool UseGraphicPath { get => _useGraphicPath; set => Set(ref _useGraphicPath, value); }
        [DefaultValue(false)] public bool UseGraphicPath1st { get => _useGraphicPath1st; set => Set(ref _useGraphicPath1st, value); }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            var plate = Rectangle.FromLTRB(BorderPadding.Left, BorderPadding.Top, Width - BorderPadding.Right, Height - BorderPadding.Bottom);
            PaintBodyOnly(g, plate);
            PaintText(g, Text1st, Font1st, Fore(ForeColor1st), plate, Alignment1st, StringAlignment.Center, 1f, UseGraphicPath1st);
            PaintText(g, Text2nd, Font2nd, Fore(ForeColor2nd), Area2nd, Alignment2nd, StringAlignment.Near, 1f);
            PaintText(g, Text, Font, Fore(ForeColor), Area, Alignment, StringAlignment.Center, 1f, UseGraphicPath);
            PaintText(g, Text3rd, Font3rd, Fore(ForeColor3rd), Area3rd, Alignment3rd, StringAlignment.Center, 1f);
        }

        private void PaintBodyOnly(Graphics g, Rectangle plate)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var outline = new Rectangle(plate.X, plate.Y, plate.Width - 1, plate.Height - 1);
            using (var path = outline.GetRoundRectPathPartial(Corner))
            using (var brush = new SolidBrush(BackColor))
            {
                g.FillPath(brush, path);
                if (!BorderColor.IsEmpty)
                    using (var pen = new Pen(BorderColor))
                        g.DrawPath(pen, path);
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }

        private Color Fore(Color color) => TextColor(color.IsEmpty ? ForeColor : color);
    }
}
