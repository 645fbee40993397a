/*
 * Holds the display state of one device block in the ring diagram and paints it with GDI+.
 * PaintCenter chooses between a port-role block and a switch block, then can overlay a red "Loop"
 * marker. Both painters split the given rectangle into side cells whose width comes from
 * SideVolumn. They swap the sides when exactly one of Reverse and the reverse argument is set.
 * Each painter saves the Graphics state first and restores it at the end, so clip changes made
 * while painting do not leak to the caller. GetString and GetColor map a PortRole to a side cell's
 * label and fill colour.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using System.Drawing;

namespace LanvoNix.View.A3700.Ring
{
    // Block state information.
    public class StateBlock
    {
        public static readonly byte SIDE_VOLUMN_MAXIMUM = 50;
        public static readonly string TEXT_SWITCH = "Switch";

        /// <summary>
        /// Indicates whether <c>RoleLeft</c> is on the right side or not.
        /// </summary>
        public bool Reverse { get; set; }
        public PortRole RoleLeft { get; set; }
        public PortRole RoleRight { get; set; }
        public bool UseGraphicPath { get; set; }
        public string TextSub { get; set; }
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public string Model { get; set; }
        public StateRstp State { get; set; }
        /// <summary>
        /// Hit area of mouse clicking.
        /// </summary>
        public Rectangle HitArea { get; set; }

        public bool IsSwitch { get; set; }
        public UInt16 SwitchPort { get; set; }

        /// <summary>
        /// Scale for the side cells. PaintBlock divides it by 200 and PaintSwitch by 100, so the
        /// same value gives switch cells twice the width.
        /// </summary>
        public byte SideVolumn { get; set; }

        /// <summary>
        /// Defaults are black text, side cells sized from 30, and the port-role layout rather than
        /// the switch layout.
        /// </summary>
        public StateBlock()
        {
            ForeColor = Color.Black;
            SideVolumn = 30;
            IsSwitch = false;
        }

        /// <summary>
        /// Paint the block in rank rect.
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="rect">Bounds of the block.</param>
        /// <param name="reverse">true if RoleLeft is on the right side</param>
        /// <param name="duplicated">true if there are duplicated blocks</param>
        public void PaintCenter(Graphics g, Rectangle rect, Font font, bool reverse = false, bool duplicated = false)
        {
            if (IsSwitch)
            {
                PaintSwitch(g, rect, font, reverse);
            }
            else
            {
                PaintBlock(g, rect, font, reverse);
            }

            // The loop marker is drawn over the block already painted, inside its own saved
            // Graphics state, so Restore undoes the clip set below.
            if (duplicated)
            {
                System.Drawing.Drawing2D.GraphicsState gs_backup = g.Save();

                Color defaultColor = Color.Red;

                using (Pen pen = new Pen(defaultColor))
                using (SolidBrush brush = new SolidBrush(defaultColor))
                using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, defaultColor)))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = StringAlignment.Far,
                    Alignment = StringAlignment.Far
                })
                {
                    // Widened by one pixel so the translucent fill also covers the right and
                    // bottom pixel rows that the outline would occupy.
                    var fullRectEx = rect;
                    ++fullRectEx.Width;
                    ++fullRectEx.Height;

                    g.FillRectangle(bgBrush, fullRectEx);

                    // Inflate widens the rectangle by 20 on each side and shrinks it by a third of
                    // the height at both top and bottom, leaving the middle third. XOR with the
                    // current clip removes that band, so the outline drawn next has gaps in the
                    // middle of its left and right edges. Example: height 60 gives a band from
                    // Top+20 to Bottom-20.
                    var excludeRect = rect;
                    excludeRect.Inflate(20, -rect.Height / 3);
                    g.SetClip(excludeRect, System.Drawing.Drawing2D.CombineMode.Xor);

                    var deskBorder = rect;
                    deskBorder.Inflate(2, 2);
                    g.DrawRectangle(pen, deskBorder);
                    // The label sits in a 20-pixel strip directly above the block, aligned to the
                    // strip's bottom-right by the Far/Far format.
                    var textRect = new Rectangle(rect.X, rect.Top - 20, rect.Width, 20);
                    g.DrawString("Loop", font, brush, textRect, format, true, UseGraphicPath, false);
                }

                g.Restore(gs_backup);
            }
        }

        private void PaintBlock(Graphics g, Rectangle rect, Font font, bool reverse = false)
        {
            Color borderColor = SystemColors.ActiveBorder;
            System.Drawing.Drawing2D.GraphicsState gs_backup = g.Save();

            // Example: width 200 and the default SideVolumn 30 give 200*30/200 = 30 pixels per
            // side cell, leaving 140 for the middle.
            int sideWidth = rect.Width * SideVolumn / 200;

            var leftRect = new Rectangle(rect.X, rect.Y, sideWidth, rect.Height);
            var rightRect = new Rectangle(rect.X + rect.Width - sideWidth, rect.Y, sideWidth, rect.Height);
            var middleRect = Rectangle.FromLTRB(rect.X + sideWidth, rect.Y, rect.X + rect.Width - sideWidth, rect.Y + rect.Height);

            // The prefixes put the port number on its own line above the role letter. Roles with
            // no letter give an empty string, so the number is dropped too.
            string leftString = GetString(RoleLeft, "1\r\n");
            string rightString = GetString(RoleRight, "2\r\n");

            Color leftColor = GetColor(RoleLeft);
            Color rightColor = GetColor(RoleRight);

            // Swap only when exactly one of the stored Reverse flag and the caller's reverse
            // argument is true; if both are true they cancel out.
            if (Reverse ^ reverse)
            {
                var tempString = leftString;
                leftString = rightString;
                rightString = tempString;
                var tempColor = leftColor;
                leftColor = rightColor;
                rightColor = tempColor;
            }

            using (Pen border = new Pen(borderColor))
            using (SolidBrush cl = new SolidBrush(Color.White))
            {
                // Fills use rectangles one pixel larger so they reach the pixels the border lines
                // are drawn on, leaving no gap between colour and outline.
                var leftRect2 = leftRect;
                ++leftRect2.Width;
                ++leftRect2.Height;

                var rightRect2 = rightRect;
                ++rightRect2.Width;
                ++rightRect2.Height;

                cl.Color = leftColor;
                g.FillRectangle(cl, leftRect2);
                cl.Color = rightColor;
                g.FillRectangle(cl, rightRect2);

                g.DrawLine(border, leftRect.Right, leftRect.Top, leftRect.Right, leftRect.Bottom);
                g.DrawLine(border, rightRect.Left, rightRect.Top, rightRect.Left, rightRect.Bottom);
                g.DrawRectangle(border, rect);
            }

            using (SolidBrush bgBrush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center
            })
            {
                g.DrawString(leftString, font, bgBrush, leftRect, format, true, UseGraphicPath, false);
                g.DrawString(rightString, font, bgBrush, rightRect, format, true, UseGraphicPath, false);

                // The middle cell is split at 10%, 60% and 90% of its height, with Text above the
                // 60% line and Model below it. Example: middle height 50 gives Top+5, Top+30 and
                // Bottom-5.
                int topLimit = middleRect.Top + middleRect.Height / 10;
                int centerLimit = middleRect.Top + middleRect.Height * 6 / 10;
                int bottomLimit = middleRect.Bottom - middleRect.Height / 10;

                // Both text bands reach 3 pixels into the side cells on each side.
                var upperTextRect = Rectangle.FromLTRB(middleRect.Left - 3, topLimit, middleRect.Right+3, centerLimit);
                g.DrawString(this.Text ?? String.Empty, font, bgBrush, upperTextRect, format, true, false, false);

                var lowerTextRect = Rectangle.FromLTRB(middleRect.Left - 3, centerLimit, middleRect.Right+3, bottomLimit);
                g.DrawString(this.Model ?? String.Empty, font, bgBrush, lowerTextRect, format, true, false, false);
            }

            using (Brush lightGreen = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center
            })
            {
                // TextSub is drawn in a 20-pixel strip below the block, widened by 20 pixels on
                // each side.
                var textRect = new Rectangle(rect.X, rect.Bottom, rect.Width, 20);
                textRect.Inflate(20, 0);
                g.DrawString(this.TextSub, font, lightGreen, textRect,
                             format, true, UseGraphicPath, false);
            }

            g.Restore(gs_backup);
        }

        private void PaintSwitch(Graphics g, Rectangle rect, Font font, bool reverse = false)
        {
            Color borderColor = SystemColors.ActiveBorder;
            System.Drawing.Drawing2D.GraphicsState gs_backup = g.Save();

            // Example: width 200 with SideVolumn 30 gives 200*30/100 = 60 pixels for the
            // port-number cell; the rest of the width holds the switch label.
            int sideWidth = rect.Width * SideVolumn / 100;

            using (Pen border = new Pen(borderColor))
            using (Brush bgBrush = new SolidBrush(ForeColor))
            using (Brush middleBrush = new SolidBrush(Color.WhiteSmoke))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center
            })
            {
                // The port-number cell goes on the right when exactly one reverse flag is set,
                // otherwise on the left. The whole block is filled first, then the divider and
                // outline are drawn over it.
                if (Reverse ^ reverse)
                {

                    var rightRect = new Rectangle(rect.X + rect.Width - sideWidth, rect.Y, sideWidth, rect.Height);
                    var leftRect = Rectangle.FromLTRB(rect.X, rect.Y, rect.X + rect.Width - sideWidth, rect.Y + rect.Height);

                    g.FillRectangle(middleBrush, rect);

                    g.DrawLine(border, rightRect.Left, rightRect.Top, rightRect.Left, rightRect.Bottom);
                    g.DrawRectangle(border, rect);
                    g.DrawString(this.SwitchPort.ToString(), font, bgBrush, rightRect, format, true, UseGraphicPath, false);
                    g.DrawString(TEXT_SWITCH, font, bgBrush, leftRect, format, true, UseGraphicPath, false);
                }
                else
                {
                    var leftRect = new Rectangle(rect.X, rect.Y, sideWidth, rect.Height);
                    var rightRect = Rectangle.FromLTRB(rect.X + sideWidth, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
                    g.FillRectangle(middleBrush, rect);

                    g.DrawLine(border, leftRect.Right, leftRect.Top, leftRect.Right, leftRect.Bottom);
                    g.DrawRectangle(border, rect);
                    g.DrawString(this.SwitchPort.ToString(), font, bgBrush, leftRect, format, true, UseGraphicPath, false);
                    g.DrawString(TEXT_SWITCH, font, bgBrush, rightRect, format, true, UseGraphicPath, false);
                }
            }

            g.Restore(gs_backup);
        }

        /// <summary>
        /// Maps Root, Alternative and Designated to the prefix plus R, A or D. All other roles,
        /// including unlisted ones, give an empty string.
        /// </summary>
        private static string GetString(PortRole role, string prefix)
        {
            switch (role)
            {
                case PortRole.Root: return prefix + "R";
                case PortRole.Alternative: return prefix + "A";
                case PortRole.Designated: return prefix + "D";
                case PortRole.Disabled: return string.Empty;
                case PortRole.Connected: return string.Empty;
                case PortRole.Backup: return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Backup, Connected and any unlisted role get Transparent, so their side cells show
        /// whatever is already behind the block.
        /// </summary>
        private static Color GetColor(PortRole role)
        {
            switch (role)
            {
                case PortRole.Root: return Color.LightGreen;
                case PortRole.Alternative: return Color.Silver;
                case PortRole.Designated: return Color.Gold;
                case PortRole.Disabled: return Color.Tomato;
                case PortRole.Backup: return Color.Transparent;
            }
            return Color.Transparent;
        }
    }
}
