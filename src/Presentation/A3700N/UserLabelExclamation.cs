using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A3700N
{
    public class UserLabelExclamation : UserLabel
    {
        private bool _drawExclamation;
        private Padding _paddingExclamation;

        public bool DrawExclamation
        {
            get { return _drawExclamation; }
            set
            {
                _drawExclamation = value;
                Invalidate();
            }
        }

        public Padding PaddingExclamation
        {
            get { return _paddingExclamation; }
            set
            {
                _paddingExclamation = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!_drawExclamation)
                return;

            Rectangle area = ClientRectangle;
            area = new Rectangle(area.Left + _paddingExclamation.Left, area.Top + _paddingExclamation.Top,
                area.Width - _paddingExclamation.Horizontal, area.Height - _paddingExclamation.Vertical);

            int size = System.Math.Min(area.Height, area.Width) - 4;
            if (size <= 0)
                return;

            var mark = new Rectangle(area.Right - size - 2, area.Top + (area.Height - size) / 2, size, size);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(Color.FromArgb(230, 126, 34)))
                e.Graphics.FillEllipse(brush, mark);
            using (var font = new Font(Font.FontFamily, size * 0.6f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString("!", font, Brushes.White, mark, format);
        }
    }
}
