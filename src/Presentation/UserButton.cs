using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A push button: a (rounded) face in BackColor outlined in BorderColor (BorderColorDisabled
    /// while disabled), with Text and, when given, TextSub in FontSub on a second line.
    /// </summary>
    public class UserButton : UserButtonBase
    {
        private Color _borderColor = Color.Empty;
        private Color _borderColorDisabled = Color.Empty;
        private byte _borderCorner;
        private Font _fontSub;
        private string _textSub;
        private bool _useFocusCues;
        private bool _useMnemonic = true;

        #region Properties

        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }

        public Color BorderColorDisabled { get => _borderColorDisabled; set => Set(ref _borderColorDisabled, value); }

        /// <summary>
        /// Corner radius of the face.
        /// </summary>
        [DefaultValue(typeof(byte), "0")]
        public byte BorderCorner { get => _borderCorner; set => Set(ref _borderCorner, value); }

        public Font FontSub { get => _fontSub ?? Font; set => Set(ref _fontSub, value); }

        [DefaultValue(null)]
        public string TextSub { get => _textSub; set => Set(ref _textSub, value); }

        [DefaultValue(false)]
        public bool UseFocusCues { get => _useFocusCues; set => Set(ref _useFocusCues, value); }

        /// <summary>
        /// Whether an ampersand in Text marks a mnemonic (and is hidden) or is shown as is.
        /// </summary>
        [DefaultValue(true)]
        public bool UseMnemonic { get => _useMnemonic; set => Set(ref _useMnemonic, value); }

        #endregion

        protected override bool ShowFocus => UseFocusCues;

        protected override bool ProcessMnemonic(char charCode)
        {
            if (UseMnemonic && Enabled && Visible && IsMnemonic(charCode, Text))
            {
                OnClick(System.EventArgs.Empty);
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }

        protected string DisplayText => UseMnemonic ? WithoutMnemonic(Text) : Text;

        protected override void OnPaint(PaintEventArgs e)
        {
            var border = Enabled ? BorderColor : BorderColorDisabled;
            PaintBody(e.Graphics, ClientRectangle, StateColor(BackColor), border, BorderCorner);
            PaintFaceText(e.Graphics, GetContentArea(Point.Empty));
            PaintFocus(e.Graphics);
        }

        /// <summary>
        /// Text alone is centred in area; with TextSub, Text takes the upper half and TextSub the
        /// lower.
        /// </summary>
        private void PaintFaceText(Graphics g, RectangleF area)
        {
            var fore = TextColor(ForeColor);
            if (string.IsNullOrEmpty(TextSub))
            {
                PaintText(g, DisplayText, Font, fore, area, Alignment, StringAlignment.Center, 1f);
                return;
            }
            var half = area.Height / 2;
            PaintText(g, DisplayText, Font, fore, new RectangleF(area.X, area.Y, area.Width, half), Alignment, StringAlignment.Far, 1f);
            PaintText(g, TextSub, FontSub, fore, new RectangleF(area.X, area.Y + half, area.Width, half), Alignment, StringAlignment.Near, 1f);
        }
    }
}
