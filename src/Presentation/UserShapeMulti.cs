using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A label plate with two lines: Text in the upper PortionArea share of the text area and
    /// TextSub (FontSub, ForeColorSub, AlignmentSub) below it, PortionDistance pixels apart.
    /// </summary>
    public class UserShapeMulti : UserShape
    {
        private string _textSub;
        private Font _fontSub;
        private Color _foreColorSub = Color.Empty;
        private StringAlignment _alignmentSub = StringAlignment.Center;
        private float _portionArea = 0.5f;
        private float _portionDistance;

        #region Properties

        [DefaultValue(null)]
        public string TextSub { get => _textSub; set => Set(ref _textSub, value); }

        public Font FontSub { get => _fontSub ?? Font; set => Set(ref _fontSub, value); }

        public Color ForeColorSub { get => _foreColorSub; set => Set(ref _foreColorSub, value); }

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment AlignmentSub { get => _alignmentSub; set => Set(ref _alignmentSub, value); }

        /// <summary>
        /// Share (0..1) of the text area height given to Text.
        /// </summary>
        [DefaultValue(0.5f)]
        public float PortionArea { get => _portionArea; set => Set(ref _portionArea, value); }

        [DefaultValue(0f)]
        public float PortionDistance { get => _portionDistance; set => Set(ref _portionDistance, value); }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Shape == ShapeType.Custom)
            {
                base.OnPaint(e);
                return;
            }
            PaintBody(e.Graphics, ClientRectangle, Shape == ShapeType.LabelEmptyBackColor ? Color.Empty : BackColor, BorderColorAlternative, BorderCorner);
            var area = GetTextArea(this);
            var upperHeight = area.Height * PortionArea;
            var upper = new RectangleF(area.X, area.Y, area.Width, upperHeight);
            var lower = RectangleF.FromLTRB(area.Left, area.Top + upperHeight + PortionDistance, area.Right, area.Bottom);
            var text = string.IsNullOrWhiteSpace(Text) ? DefaultText : Text;
            PaintText(e.Graphics, text, Font, TextColor(ForeColor), upper, Alignment, StringAlignment.Far, MaximumRatio, UseGraphicPath);
            PaintText(e.Graphics, TextSub, FontSub, TextColor(ForeColorSub.IsEmpty ? ForeColor : ForeColorSub), lower, AlignmentSub, StringAlignment.Near, MaximumRatio, UseGraphicPath);
        }
    }
}
