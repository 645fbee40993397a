/*
 * Holds the cell styles and painting helpers shared by the grid views. A static constructor builds
 * four cell styles once, tags each with its own name, and sets the accent colour that both drawing
 * helpers use. The styles are public mutable instances, so a change made to one is seen by every
 * later user of it.
 */
namespace LanvoNix.View
{
    using LanvoNix.Presentation;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public static class ViewConstant
    {
        public static DataGridViewCellStyle StyleDefault;
        public static DataGridViewCellStyle StyleEditable;
        public static DataGridViewCellStyle StyleChanged;
        public static DataGridViewCellStyle StyleReadOnly;
        public static Color CellRemarkColor;
        public static Color CellHeaderBackColor;

        static ViewConstant()
        {
            CellRemarkColor = Color.FromArgb(0x5b, 0x9b, 0xd5);
            CellHeaderBackColor = Color.White;
            // The selection back colour is computed by HSVColorEx.BlendWith from a grey and the
            // style's own back colour.
            StyleEditable = new DataGridViewCellStyle {
                ForeColor = Color.Black,
                BackColor = Color.White,
                SelectionForeColor = Color.Black,
                SelectionBackColor = HSVColorEx.BlendWith(Color.Gainsboro, Color.White, 30),
                NullValue = null,
                Tag = "Editable"
            };
            // NullValue shows a dash in empty cells that use this style, while the other styles
            // leave such cells blank.
            StyleDefault = new DataGridViewCellStyle {
                ForeColor = Color.DimGray,
                BackColor = Color.White,
                SelectionForeColor = Color.DarkGray,
                SelectionBackColor = HSVColorEx.BlendWith(Color.WhiteSmoke, Color.White, 30),
                NullValue = "―",
                Tag = "Default"
            };
            StyleChanged = new DataGridViewCellStyle {
                ForeColor = Color.Black,
                BackColor = Color.FromArgb(0xff, 0xef, 0x99),
                SelectionForeColor = Color.Black,
                SelectionBackColor = HSVColorEx.BlendWith(Color.Gainsboro, Color.FromArgb(0xff, 0xef, 0x99), 30),
                NullValue = null,
                Tag = "Changed"
            };
            // Uses system colours, so read-only cells follow the Windows theme, and a selected
            // cell looks the same as an unselected one.
            StyleReadOnly = new DataGridViewCellStyle {
                ForeColor = SystemColors.GrayText,
                BackColor = SystemColors.Control,
                SelectionForeColor = SystemColors.GrayText,
                SelectionBackColor = SystemColors.Control,
                NullValue = null,
                Tag = "ReadOnly"
            };
        }

        /// <summary>
        /// Draws a small downward triangle in the top-right corner of area: its tip sits 7 pixels
        /// left of the right edge and 6.75 below the top, and its 9-pixel-wide base sits 2.25 below
        /// the top. Unselected cells get a filled triangle and selected ones only its outline.
        /// </summary>
        internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSeclected)
        {
            PointF[] fArray = new PointF[] { new PointF(area.Right - 7f, area.Top + 6.75f), new PointF((area.Right - 7f) + 4.5f, area.Top + 2.25f), new PointF((area.Right - 7f) - 4.5f, area.Top + 2.25f) };
            // The graphics state is saved and restored so that the quality settings changed here
            // do not carry into the caller's later drawing.
            GraphicsState gstate = graphics.Save();
            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            if (!isSeclected)
            {
                using (SolidBrush brush = new SolidBrush(CellRemarkColor))
                {
                    graphics.FillPolygon(brush, fArray);
                }
            }
            else
            {
                using (Pen pen = new Pen(CellRemarkColor, 1f))
                {
                    graphics.DrawPolygon(pen, fArray);
                }
            }
            graphics.Restore(gstate);
        }

        /// <summary>
        /// Outlines the area in the accent colour at an alpha of 32 out of 255. Before drawing, the
        /// rectangle is moved out one pixel at the left and top and in two pixels at the right and
        /// bottom.
        /// </summary>
        internal static void DrawHeader(Graphics graphics, Rectangle area)
        {
            Color color = Color.FromArgb(0x20, CellRemarkColor);
            if (color != Color.Empty)
            {
                Rectangle rect = Rectangle.FromLTRB(area.Left - 1, area.Top - 1, area.Right - 2, area.Bottom - 2);
                using (Pen pen = new Pen(color, 1f))
                {
                    graphics.DrawRectangle(pen, rect);
                }
            }
        }
    }
}
