using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A table row: a header cell (Text, ColHeaderWidth wide, in BackColorAlternative) followed
    /// by ColCount equal value cells (Text1..Text5 with their own back and fore colours; empty
    /// colours fall back to BackColor / ForeColor). IsSplit separates the cells by 1 px.
    /// </summary>
    public class UserLabelQuintuple : UserPaintBase
    {
        public const int MaxColCount = 5;

        /// <summary>
        /// What a value cell is painted from: its Graphics and bounds (ClipRectangle), text area,
        /// text and colours.
        /// </summary>
        public class UserPaintEventArgs : PaintEventArgs
        {
            public UserPaintEventArgs(Graphics graphics, Rectangle cell, int index, RectangleF textArea, string text, Color backColor, Color foreColor)
                : base(graphics, cell)
            {
                Index = index;
                TextArea = textArea;
                Text = text;
                BackColor = backColor;
                ForeColor = foreColor;
            }

            public int Index { get; }

            public RectangleF TextArea { get; }

            public string Text { get; }

            public Color BackColor { get; }

            public Color ForeColor { get; }
        }

        private readonly string[] _texts = new string[MaxColCount];
        private readonly Color[] _backColors = new Color[MaxColCount];
        private readonly Color[] _foreColors = new Color[MaxColCount];
        private int _colCount = MaxColCount;
        private int _colHeaderWidth;
        private bool _isSplit;
        private float _maxRatio = 1f;
        private float _maxRatioSub = 1f;
        private Padding _paddingText;
        private Padding _paddingTextAlter;
        private Color _backColorAlternative = Color.Empty;

        #region Properties

        public string Text1 { get => _texts[0]; set => Set(ref _texts[0], value); }
        public string Text2 { get => _texts[1]; set => Set(ref _texts[1], value); }
        public string Text3 { get => _texts[2]; set => Set(ref _texts[2], value); }
        public string Text4 { get => _texts[3]; set => Set(ref _texts[3], value); }
        public string Text5 { get => _texts[4]; set => Set(ref _texts[4], value); }

        public Color BackColor1 { get => _backColors[0]; set => Set(ref _backColors[0], value); }
        public Color BackColor2 { get => _backColors[1]; set => Set(ref _backColors[1], value); }
        public Color BackColor3 { get => _backColors[2]; set => Set(ref _backColors[2], value); }
        public Color BackColor4 { get => _backColors[3]; set => Set(ref _backColors[3], value); }
        public Color BackColor5 { get => _backColors[4]; set => Set(ref _backColors[4], value); }

        public Color ForeColor1 { get => _foreColors[0]; set => Set(ref _foreColors[0], value); }
        public Color ForeColor2 { get => _foreColors[1]; set => Set(ref _foreColors[1], value); }
        public Color ForeColor3 { get => _foreColors[2]; set => Set(ref _foreColors[2], value); }
        public Color ForeColor4 { get => _foreColors[3]; set => Set(ref _foreColors[3], value); }
        public Color ForeColor5 { get => _foreColors[4]; set => Set(ref _foreColors[4], value); }

        /// <summary>
        /// Number of value cells (0..5).
        /// </summary>
        [DefaultValue(MaxColCount)]
        public int ColCount { get => _colCount; set => Set(ref _colCount, Math.Max(0, Math.Min(MaxColCount, value))); }

        [DefaultValue(0)]
        public int ColHeaderWidth { get => _colHeaderWidth; set => Set(ref _colHeaderWidth, value); }

        [DefaultValue(false)]
        public bool IsSplit { get => _isSplit; set => Set(ref _isSplit, value); }

        /// <summary>
        /// Narrowing limit of the header text.
        /// </summary>
        [DefaultValue(1f)]
        public float MaxRatio { get => _maxRatio; set => Set(ref _maxRatio, value); }

        /// <summary>
        /// Narrowing limit of the value texts.
        /// </summary>
        [DefaultValue(1f)]
        public float MaxRatioSub { get => _maxRatioSub; set => Set(ref _maxRatioSub, value); }

        /// <summary>
        /// Text padding inside the value cells.
        /// </summary>
        public Padding PaddingText { get => _paddingText; set => Set(ref _paddingText, value); }

        /// <summary>
        /// Text padding inside the header cell.
        /// </summary>
        public Padding PaddingTextAlter { get => _paddingTextAlter; set => Set(ref _paddingTextAlter, value); }

        /// <summary>
        /// Back colour of the header cell.
        /// </summary>
        public Color BackColorAlternative { get => _backColorAlternative; set => Set(ref _backColorAlternative, value); }

        #endregion

        /// <summary>
        /// Splits content into the header cell (index 0, headerWidth wide; empty when 0) and
        /// colCount value cells sharing the rest evenly (the leftover pixels go to the later
        /// cells). With isSplit every cell but the last gives up its right-most pixel as a gap.
        /// </summary>
        public static Rectangle[] GetCellBounds(Rectangle content, int headerWidth, int colCount, bool isSplit)
        {
            var cells = new Rectangle[colCount + 1];
            headerWidth = Math.Max(0, Math.Min(content.Width, headerWidth));
            var gap = isSplit ? 1 : 0;
            cells[0] = new Rectangle(content.Left, content.Top, colCount > 0 ? Math.Max(0, headerWidth - gap) : headerWidth, content.Height);
            if (headerWidth == 0) cells[0].Width = 0;
            var left = content.Left + headerWidth;
            var width = content.Right - left;
            for (var i = 0; i < colCount; i++)
            {
                var x0 = left + width * i / colCount;
                var x1 = left + width * (i + 1) / colCount;
                var w = x1 - x0 - (i < colCount - 1 ? gap : 0);
                cells[i + 1] = new Rectangle(x0, content.Top, Math.Max(0, w), content.Height);
            }
            return cells;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            PaintBody(g, ClientRectangle, BackColor, Color.Empty, 0);
            var content = Rectangle.FromLTRB(Padding.Left, Padding.Top, Width - Padding.Right, Height - Padding.Bottom);
            var cells = GetCellBounds(content, ColHeaderWidth, ColCount, IsSplit);

            if (cells[0].Width > 0)
            {
                FillCell(g, cells[0], BackColorAlternative);
                PaintText(g, Text, Font, TextColor(ForeColor), Inset(cells[0], PaddingTextAlter), StringAlignment.Near, StringAlignment.Center, MaxRatio);
            }
            for (var i = 0; i < ColCount; i++)
            {
                var rect = cells[i + 1];
                var back = _backColors[i].IsEmpty ? BackColor : _backColors[i];
                FillCell(g, rect, back);
                var fore = TextColor(_foreColors[i].IsEmpty ? ForeColor : _foreColors[i]);
                PaintCell(new UserPaintEventArgs(g, rect, i, Inset(rect, PaddingText), _texts[i], back, fore));
            }
        }

        /// <summary>
        /// Paints the text of a value cell.
        /// </summary>
        protected virtual void PaintCell(UserPaintEventArgs e)
        {
            PaintText(e.Graphics, e.Text, Font, e.ForeColor, e.TextArea, Alignment, StringAlignment.Center, MaxRatioSub);
        }

        private static RectangleF Inset(Rectangle rect, Padding padding)
        {
            return RectangleF.FromLTRB(rect.Left + padding.Left, rect.Top + padding.Top, rect.Right - padding.Right, rect.Bottom - padding.Bottom);
        }

        private void FillCell(Graphics g, Rectangle rect, Color color)
        {
            if (color.IsEmpty) return;
            using (var brush = new SolidBrush(color))
                g.FillRectangle(brush, rect);
        }
    }
}
