using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A button of the bottom trail (Refresh, Apply, ...): a rounded face with an optional Image
    /// (inset by ImagePadding) left of its Text. Like Button, a DialogResult other than None is
    /// handed to the form when clicked.
    /// </summary>
    public class UserButtonTrail : UserButtonBase, IButtonControl
    {
        private const int Corner = 3;

        private Image _image;
        private Padding _imagePadding;
        private bool _useFocusCues;

        public UserButtonTrail()
        {
            Alignment = StringAlignment.Center;
            // The Designer files give these buttons white text, so the face is the theme blue.
            BackColor = Color.FromArgb(79, 129, 189);
        }

        #region Properties

        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult { get; set; }

        [DefaultValue(null)]
        public Image Image { get => _image; set => Set(ref _image, value); }

        public Padding ImagePadding { get => _imagePadding; set => Set(ref _imagePadding, value); }

        [DefaultValue(false)]
        public bool UseFocusCues { get => _useFocusCues; set => Set(ref _useFocusCues, value); }

        #endregion

        protected override bool ShowFocus => UseFocusCues;

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (CanSelect) OnClick(System.EventArgs.Empty);
        }

        protected override void OnClick(System.EventArgs e)
        {
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            PaintBody(g, ClientRectangle, StateColor(Enabled ? BackColor : HSVColorEx.ToGrayScale(BackColor, 0f, 1f)), Color.Empty, Corner);
            var area = GetContentArea(Point.Empty);
            if (Image != null)
            {
                var side = Height - ImagePadding.Vertical;
                var rectImage = new Rectangle(ImagePadding.Left, ImagePadding.Top, side, side);
                g.DrawImage(Image, rectImage);
                area = RectangleF.FromLTRB(rectImage.Right + ImagePadding.Right, area.Top, area.Right, area.Bottom);
            }
            PaintText(g, WithoutMnemonic(Text), Font, Enabled ? ForeColor : ForeColor.BlendWith(BackColor, 50), area, Alignment, StringAlignment.Center, 1f);
            PaintFocus(g);
        }
    }
}
