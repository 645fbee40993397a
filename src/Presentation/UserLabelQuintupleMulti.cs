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

        protected override void PaintCell(UserPaintEventArgs e)
        {
            var rect = e.TextArea;
            var half = (rect.Height - PortionDistance) / 2;
            var upper = new RectangleF(rect.X, rect.Y, rect.Width, half);
            var lower = new RectangleF(rect.X, rect.Bottom - half, rect.Width, half);
            PaintText(e.Graphics, e.Text, Font, e.ForeColor, upper, Alignment, StringAlignment.Far, MaxRatioSub);
            PaintText(e.Graphics, _textsUnder[e.Index], FontSubUnder, e.ForeColor, lower, Alignment, StringAlignment.Near, MaxRatioSub);
        }
    }
}
