using System.ComponentModel;
using System.Drawing;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A UserLabelQuintuple whose value cells hold two lines: TextN above and TextUnderN (in
    /// FontSubUnder) below, the two halves PortionDistance pixels apart.
    /// </summary>
    public class UserLabelQuintupleMulti : UserLabelQuintuple
    {
        private readonly string[] _textsUnder = new string[MaxColCount];
        private Font _fontSubUnder;
        private float _portionDistance;

        #region Properties

        public string TextUnder1 { get => _textsUnder[0]; set => Set(ref _textsUnder[0], value); }
        public string TextUnder2 { get => _textsUnder[1]; set => Set(ref _textsUnder[1], value); }
        public string TextUnder3 { get => _textsUnder[2]; set => Set(ref _textsUnder[2], value); }
        public string TextUnder4 { get => _textsUnder[3]; set => Set(ref _textsUnder[3], value); }
        public string TextUnder5 { get => _textsUnder[4]; set => Set(ref _textsUnder[4], value); }

        public Font FontSubUnder { get => _fontSubUnder ?? Font; set => Set(ref _fontSubUnder, value); }

        [DefaultValue(0f)]
        public float PortionDistance { get => _portionDistance; set => Set(ref _portionDistance, value); }

        #endregion

        protected override void PaintCell(Graphics g, int index, RectangleF rect, string text, Color fore)
        {
            var half = (rect.Height - PortionDistance) / 2;
            var upper = new RectangleF(rect.X, rect.Y, rect.Width, half);
            var lower = new RectangleF(rect.X, rect.Bottom - half, rect.Width, half);
            PaintText(g, text, Font, fore, upper, Alignment, StringAlignment.Far, MaxRatioSub);
            PaintText(g, _textsUnder[index], FontSubUnder, fore, lower, Alignment, StringAlignment.Near, MaxRatioSub);
        }
    }
}
