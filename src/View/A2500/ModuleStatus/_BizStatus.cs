/*
 * Static helpers for module-status tiles. They build sample StuffModuleStatus values with random
 * leakage readings and fixed MCCB states, and supply Provider converters that turn readings into
 * text and colors. They also paint UserShape controls. PaintMccb picks an image pair by matching
 * the control's text against formatted MCCB states. PaintLeft and PaintRight fill rounded panels
 * with optional feeder divider lines, and GetRoundRectPathPartial builds those panel outlines.
 * Refit shrinks a target box to an image's aspect ratio. Every paint method saves the Graphics
 * state before changing quality settings and restores it as its last step, so later painting on
 * the same Graphics is unaffected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Measure;
using LanvoNix.View.Parsers;
using LanvoNix.Properties;

namespace LanvoNix.View.A2500.ModuleStatus
{
    /// <summary>
    /// 비즈니스와 무관하게 독립적으로 동작. 즉, 상세 속성을 따르지 않음.
    /// </summary>
    public static class _BizStatus
    {
        /// <summary>
        /// Shared random source for the sample Z readings, so each factory call yields different
        /// leakage values.
        /// </summary>
        static readonly Random _rgn = new Random();

        /// <summary>
        /// Palette used by the color converters: _headerColor is the normal ID text color and
        /// _backColor the normal fault text color.
        /// </summary>
        static readonly Color _backColor = Color.FromArgb(235, 240, 247);
        static readonly Color _headerColor = Color.FromArgb(33, 66, 106);
        static readonly Color _borderColor = Color.FromArgb(183, 206, 226);

        /// <summary>
        /// Multiplies by 1000 and formats with no decimals, followed by a thin space and "mA". For
        /// example, 0.0034F becomes "3 mA".
        /// </summary>
        internal static readonly Provider<float, string> ConvLeakage = new Provider<float, string>(f => string.Format("{0:F0}\u2009mA", f * 1000.0f));
        /// <summary>
        /// Same scaling and rounding with no unit suffix, so 0.0034F gives "3".
        /// </summary>
        internal static readonly Provider<float, string> ConvLeakageV2 = new Provider<float, string>(f => string.Format("{0:F0}", f * 1000.0f));
        /// <summary>
        /// Zero-pads to at least two digits: 7 becomes "07", while 123 stays "123".
        /// </summary>
        internal static readonly Provider<ushort, string> ConvModuleID = new Provider<ushort, string>(f => string.Format("{0:D2}", f));

        /// <summary>
        /// A true flag turns the ID text dark red; false keeps the header tone.
        /// </summary>
        internal static readonly Provider<bool, Color> ConvIDForeColor = new Provider<bool, Color>(f => !f ? _headerColor : Color.DarkRed);
        /// <summary>
        /// These two work as a pair: true gives dark red text on white, and false gives _backColor
        /// text with Color.Empty as the background.
        /// </summary>
        internal static readonly Provider<bool, Color> ConvFaultForeColor = new Provider<bool, Color>(f => !f ? _backColor : Color.DarkRed);
        internal static readonly Provider<bool, Color> ConvFaultBackColor = new Provider<bool, Color>(f => !f ? Color.Empty : Color.White);

        /// <summary>
        /// Display text for MCCB states comes from FormatMccbState.
        /// </summary>
        internal static readonly ProviderEnum<MccbState> ConvMccb = new ProviderEnum<MccbState>(FormatMccbState);

        //================================================================================================================
        // Create, Paint, Support
        //================================================================================================================
        internal static StuffModuleStatus Create1P3F_Type1(ushort id)
        {
            // Sample CM1P3F module with ZCT marked valid and all three MCCB states On. Each Z is
            // random in [0, 0.005), which ConvLeakage shows as 0 to 5 mA.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CM1P3F,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005F,
                    Z2 = (float)_rgn.NextDouble() * 0.005F,
                    Z3 = (float)_rgn.NextDouble() * 0.005F,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.On,
                    MccbState3 = MccbState.On,
                },
            };
        }
        internal static StuffModuleStatus Create1P3F_Type2(ushort id)
        {
            // Identical to Type1 except that feeder 2's MCCB is Off.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CM1P3F,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005F,
                    Z2 = (float)_rgn.NextDouble() * 0.005F,
                    Z3 = (float)_rgn.NextDouble() * 0.005F,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.Off,
                    MccbState3 = MccbState.On,
                },
            };
        }
        internal static StuffModuleStatus Create1P3F_Type3(ushort id)
        {
            // Type2 plus feeder 3 tripped. This is the only factory here that sets
            // LeakageEventState, and it sets it to Feeder2.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CM1P3F,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005F,
                    Z2 = (float)_rgn.NextDouble() * 0.005F,
                    Z3 = (float)_rgn.NextDouble() * 0.005F,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.Off,
                    MccbState3 = MccbState.Trip,
                    LeakageEventState = ModuleLeakageState.Feeder2,
                },
            };
        }

        internal static StuffModuleStatus Create1P2F_Type1(ushort id)
        {
            // Two-feeder sample: Z1 and Z2 are random in [0, 0.005), and both MCCB states are On.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CM1P2F,
                Meas = new StuffMeasStatus1P2F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P2F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005F,
                    Z2 = (float)_rgn.NextDouble() * 0.005F,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.On,
                },
            };
        }

        internal static StuffModuleStatus Create3P4W_Type1(ushort id)
        {
            // CM3P4W sample with one Z reading and a single MCCB state, On.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CM3P4W,
                Meas = new StuffMeasStatus3P4W()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS3P4W_ThreePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z = (float)_rgn.NextDouble() * 0.005F,
                    MccbState = MccbState.On,
                },
            };
        }

        internal static StuffModuleStatus CreateConflict(ushort id)
        {
            // Conflict carries no measurement: Meas is null and ModuleType is the enum default, so
            // Meas must not be dereferenced for this state.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Conflict,
                ModuleType = default(ShapeModuleType),
                Meas = null,
            };
        }

        internal static StuffModuleStatus CreateDisconnected(ushort id)
        {
            // Same shape as CreateConflict, marked Disconnected, with null Meas.
            return new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Disconnected,
                ModuleType = default(ShapeModuleType),
                Meas = null,
            };
        }

        internal static void PainExclamation(UserShape ctrl, PaintEventArgs pe)
        {
            Image img = Resources.A2500_StateConflict_2x;

            GraphicsState restore = pe.Graphics.Save();
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // The box sits inside the padding, one pixel short of full width and height, and is
            // then passed through InflateEx(-1, -1). Refit centers the image in it at its own
            // aspect ratio.
            RectangleF rect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal - 1, ctrl.Height - ctrl.Padding.Vertical - 1).InflateEx(-1, -1);
            pe.Graphics.DrawImage(img, Refit(rect, img.Size, StringAlignment.Center));
            pe.Graphics.Restore(restore);
        }

        internal static void PaintMccb(UserShape ctrl, PaintEventArgs pe)
        {
            // The state is recovered from the control's text. On draws Close over Run, Off draws
            // Open over Stop, and Trip draws Open over Trip. Any other text returns before the
            // Graphics state is touched, so nothing is drawn.
            ProviderEnum<MccbState> conv = _ConstantsMeas.ConvMccb;
            Image top, bot;
            if (ctrl.Text == conv.Format(MccbState.On))
            { top = Resources.A2500_Mccb_Close; bot = Resources.A2500_Mccb_Run; }
            else if (ctrl.Text == conv.Format(MccbState.Off))
            { top = Resources.A2500_Mccb_Open; bot = Resources.A2500_Mccb_Stop; }
            else if (ctrl.Text == conv.Format(MccbState.Trip))
            { top = Resources.A2500_Mccb_Open; bot = Resources.A2500_Mccb_Trip; }
            else { return; }

            GraphicsState restore = pe.Graphics.Save();
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            RectangleF rect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal - 1, ctrl.Height - ctrl.Padding.Vertical - 1).InflateEx(-5, -3);
            // arr[0] takes the contact image and arr[1] the run-state image. Refit with Near keeps
            // the top image's left edge, and with Far keeps the bottom image's right edge,
            // whenever a slice is wider than its image needs.
            RectangleF[] arr = rect.Slice(new float[] { 6, 4 }, null);
            pe.Graphics.DrawImage(top, Refit(arr[0], top.Size, StringAlignment.Near));
            pe.Graphics.DrawImage(bot, Refit(arr[1], bot.Size, StringAlignment.Far));
            pe.Graphics.Restore(restore);
        }

        internal static void PaintLeft(UserShape ctrl, PaintEventArgs pe, int radiusTL, int radiusBL)
        {
            GraphicsState restore = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Clearing to the parent's color makes the area outside the rounded path match the
            // surroundings.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            RectangleF rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height).InflateLTRB(0, 0, 5, 0);
            // Only the left corners get radii; TR and BR are passed as 0, so the right side ends
            // in square corners.
            using (GraphicsPath path = GetRoundRectPathPartial(rect, radiusTL, 0, radiusBL, 0))
            using (SolidBrush sb = new SolidBrush(ctrl.BackColor))
            { pe.Graphics.FillPath(sb, path); }

            string text = ctrl.Text;
            // Empty or whitespace text falls back to DefaultText, so the tile never paints blank.
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            RectangleF area = UserShape.GetTextArea(ctrl);
            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment,
            })
            { UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, area, sf, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, true); }

            pe.Graphics.Restore(restore);
        }

        internal static void PaintRight(UserShape ctrl, PaintEventArgs pe, int radiusTR, int radiusBR, int cntOfFeeder = 1)
        {
            GraphicsState restore = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // Fill, outline and dividers use ForeColor and BackColor in swapped roles: ForeColor
            // fills the panel, and BackColor draws the outline and lines.
            RectangleF rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height).InflateLTRB(5, 0, 0, 0).InflateEx(-0.5F, -0.5F);

            List<float> ys = new List<float>();
            // A value of 3 gives two dividers and 2 gives one; any other count gives none. For
            // example, with Top 0.5 and Height 59, the thirds are 20.17 and 39.83, which round and
            // shift to 20.5 and 39.5.
            switch (cntOfFeeder)
            {
                case 3:
                    ys.Add((float)Math.Round(rect.Top + (rect.Height / 3)) + 0.5F); //1/3
                    ys.Add((float)Math.Round(rect.Top + (rect.Height * 2 / 3)) - 0.5F); //2/3
                    break;
                case 2:
                    ys.Add((float)Math.Round(rect.Top + (rect.Height / 2)) - 0.5F); //1/2
                    break;
            }

            // Only the right corners are rounded here, which mirrors PaintLeft.
            using (GraphicsPath path = GetRoundRectPathPartial(rect, 0, radiusTR, 0, radiusBR))
            using (Pen pen = new Pen(ctrl.BackColor))
            using (SolidBrush sb = new SolidBrush(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(sb, path);
                pen.Width = 1;
                pe.Graphics.DrawPath(pen, path);
                if (ys.Any())
                {
                    pen.Width = 1;
                    foreach (float y in ys)
                        pe.Graphics.DrawLine(pen, new PointF(rect.Left, y), new PointF(rect.Right, y));
                }
            }

            pe.Graphics.Restore(restore);
        }

        internal static void PaintRight_2px(UserShape ctrl, PaintEventArgs pe, int radiusTR, int radiusBR, bool isSplit)
        {
            // The outline is drawn 2 wide, and the rectangle is adjusted by half that width
            // through InflateEx before the path is built.
            float penWidth = 2;
            GraphicsState restore = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            RectangleF rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height).InflateLTRB(5, 0, 0, 0).InflateEx(penWidth * -0.5F, penWidth * -0.5F);

            // Both divider positions are computed every time but drawn only when isSplit is true,
            // and then always with a 1-wide pen.
            float y1 = (float)Math.Round(rect.Top + (rect.Height / 3)) + 0.5F; //1/3
            float y2 = (float)Math.Round(rect.Top + (rect.Height * 2 / 3)) - 0.5F; //2/3

            using (GraphicsPath path = GetRoundRectPathPartial(rect, 0, radiusTR, 0, radiusBR))
            using (Pen pen = new Pen(ctrl.BackColor))
            using (SolidBrush sb = new SolidBrush(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(sb, path);
                pen.Width = penWidth;
                pe.Graphics.DrawPath(pen, path);

                if (isSplit)
                {
                    pen.Width = 1;
                    pe.Graphics.DrawLine(pen, new PointF(rect.Left, y1), new PointF(rect.Right, y1));
                    pe.Graphics.DrawLine(pen, new PointF(rect.Left, y2), new PointF(rect.Right, y2));
                }
            }

            pe.Graphics.Restore(restore);
        }

        //--------------------------------------------------------------------------------------------------------------
        // CanvasEx
        //--------------------------------------------------------------------------------------------------------------

        internal static GraphicsPath GetRoundRectPathPartial(RectangleF rect, float radiusTL, float radiusTR, float radiusBL, float radiusBR)
        {
            // Corners are added in the order TL, TR, BR, BL. GraphicsPath joins consecutive
            // segments with straight lines, which form the four sides, and CloseFigure joins BL
            // back to TL.
            GraphicsPath path = new GraphicsPath();
            float left = rect.X;
            float top = rect.Y;
            float width = rect.Width;
            float height = rect.Height;

            // Each radius is capped at the smaller of width and height. For example, with width
            // 100 and height 20, a radiusTR of 30 becomes 20.
            radiusTL = ClampRadius(radiusTL, width, height);
            radiusTR = ClampRadius(radiusTR, width, height);
            radiusBL = ClampRadius(radiusBL, width, height);
            radiusBR = ClampRadius(radiusBR, width, height);

            // A corner with no radius still contributes a 1-unit horizontal stub, so the figure
            // keeps a point at that corner and the sides stay straight.
            int lineHeight = 1;
            // AddArc takes the radius as the arc's bounding-box width and height. A radius of 10
            // therefore draws a quarter ellipse in a 10 by 10 box, a curve of radius 5. Angles
            // 180, 270, 0 and 90 select the top-left, top-right, bottom-right and bottom-left
            // quarters.
            if (radiusTL > 0) path.AddArc(left, top, radiusTL, radiusTL, 180, 90);
            else path.AddLine(left, top, left + lineHeight, top);
            if (radiusTR > 0) path.AddArc(left + width - radiusTR, top, radiusTR, radiusTR, 270, 90);
            else path.AddLine(left + width - lineHeight, top, left + width, top);

            if (radiusBR > 0) path.AddArc(left + width - radiusBR, top + height - radiusBR, radiusBR, radiusBR, 0, 90);
            else path.AddLine(left + width, top + height, left + width - lineHeight, top + height);
            if (radiusBL > 0) path.AddArc(left, top + height - radiusBL, radiusBL, radiusBL, 90, 90);
            else path.AddLine(left + lineHeight, top + height, left, top + height);

            path.CloseFigure();
            return path;
        }

        static RectangleF Refit(RectangleF dst, Size src, StringAlignment align)
        {
            float fix;

            // fix is the width the image needs at dst's height, minus dst's width. For example,
            // with src 40x20 and dst 100x30, fix is 60 - 100 = -40, and Center trims 20 from each
            // side.
            fix = src.Width * dst.Height / src.Height - dst.Width;
            // A negative fix means dst is too wide. Far applies fix at the left edge, Near at the
            // right edge and Center half on each side. StringAlignment has only these three
            // values, so this branch always returns.
            if (fix < 0)
                switch (align)
                {
                    case StringAlignment.Far: return dst.InflateLTRB(fix, 0, 0, 0).CeilingEx();
                    case StringAlignment.Near: return dst.InflateLTRB(0, 0, fix, 0).CeilingEx();
                    case StringAlignment.Center: return dst.InflateEx(fix * 0.5F, 0).CeilingEx();
                }

            // Reached only when dst is not too wide. The same test is made for height, and any
            // excess is trimmed equally from top and bottom. For example, with src 40x20 and dst
            // 40x30, fix is -10, so 5 is trimmed from each.
            fix = src.Height * dst.Width / src.Width - dst.Height;
            if (fix < 0) return dst.InflateEx(0, fix * 0.5F).CeilingEx();
            else return dst.CeilingEx();
        }

        //--------------------------------------------------------------------------------------------------------------
        // Support
        //--------------------------------------------------------------------------------------------------------------
        static string FormatMccbState(MccbState f)
        {
            // On, Off and Trip show their enum names. Any other value is wrapped in parentheses,
            // so an undefined numeric value 7 shows as "(7)".
            switch (f)
            {
                // None shows a dash so an empty reading still has visible text.
                case MccbState.None: return "―";
                case MccbState.On:
                case MccbState.Off:
                case MccbState.Trip:
                    return string.Format("{0}", f);
                default:
                    return string.Format("({0})", f);
            }
        }

        /// <summary>
        /// Caps the radius at width and then at height, leaving the smaller limit. A zero or
        /// negative radius passes through unchanged and fails the &gt; 0 tests in
        /// GetRoundRectPathPartial, so that corner gets the straight stub.
        /// </summary>
        internal static float ClampRadius(float radius, float width, float height)
        {
            if (radius > width) radius = width;
            if (radius > height) radius = height;
            return radius;
        }
    }
}
