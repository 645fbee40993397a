/*
 * Gives a UserShape a custom painter that draws its label text followed by a horizontal line from
 * the end of the text to the right edge. SetCustomDash switches the shape to custom mode and
 * installs the handler. The handler then runs on every paint, saving the Graphics state before its
 * changes and restoring it at the end.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using LanvoNix.Presentation;
using LanvoNix.View.A2300;

namespace LanvoNix.View.A2300.DataBackup
{
    public static class _ExtensionsView
    {
        //---------------------------------------------------------------------
        #region

        internal static void SetCustomDash(UserShape usTitle)
        {
            usTitle.Shape = UserShape.ShapeType.Custom;
            Color c = HSVColorEx.BlendWith(SystemColors.AppWorkspace, SystemColors.Window, 50);
            usTitle.PaintLabelCustom = (UserShape ctrl, PaintEventArgs pe) => PaintLabelCustomDash(ctrl, pe);
        }
        private static void PaintLabelCustomDash(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            Rectangle rMeter = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            string text = ctrl.Text;
            // Null, empty or whitespace-only Text falls back to DefaultText.
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            RectangleF r = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            // Grows the padded area by 2 on each side horizontally and by 4 vertically, so width
            // 100 with no padding becomes x -2 and width 104.
            r.Inflate(2, 4);
            r.Offset(ctrl.Offset);
            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (Pen p = new Pen(brush))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                sf.LineAlignment = ctrl.LineAlignment;
                sf.Alignment = ctrl.Alignment;
                SizeF sizeText = pe.Graphics.MeasureString(text, ctrl.Font);
                pe.Graphics.DrawString(text, ctrl.Font, brush, r, sf);
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.None;
                // The line starts where left-aligned text would end and runs at mid-height to the
                // right edge.
                pe.Graphics.DrawLine(p, new PointF(r.Left + sizeText.Width, r.Top + r.Height / 2), new PointF(r.Right, r.Top + r.Height / 2));
            }
            pe.Graphics.Restore(gs);
        }
        #endregion
    }
}
