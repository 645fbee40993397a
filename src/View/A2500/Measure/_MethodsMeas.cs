/*
 * Helpers for the A2500 measurement views. GetPhases works out which voltage, current and
 * zero-sequence phase labels a module shows from its wiring mode and module type. The Bind and
 * BindColor methods attach data objects to the text and colour properties of quintuple labels
 * through BizBinding. PaintMccb draws a breaker state as two images, and it calls Refit to scale
 * each image to its half of the label.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Properties;

namespace LanvoNix.View.A2500.Measure
{
    internal static class _MethodsMeas
    {
        #region extension
        /// <summary>
        /// Converter for BindColor: true gives Color.Empty, and false gives the fixed tint RGB(245,
        /// 248, 252).
        /// </summary>
        private static readonly Provider<bool, Color> _convColor = new Provider<bool, Color>
            (f => f ? Color.Empty : Color.FromArgb(245, 248, 252));

        /// <summary>
        /// Only modules with ModuleVoltage 0 get a result; for any other value, or for null data,
        /// the method returns null.
        /// </summary>
        internal static InnerPhaseData GetPhases(this StuffPhasor data, bool isVLL)
        {
            if (null == data)
                return null;
            if (data.ModuleVoltage != 0)
                return null;
            var ret = new InnerPhaseData();
            // Wiring modes other than the three handled here leave U1 to U3 unset.
            var wm = (WiringModeAc)data.ModuleWiringValue;
            switch (wm)
            {
                case WiringModeAc.WiringAc3P4W:
                case WiringModeAc.WiringAc3P3W:
                    // With line-to-line display, 3P4W and 3P3W show AB, BC and CA instead of the
                    // single phases A, B and C.
                    if (isVLL)
                    {
                        ret.U1 = PhaseType.AB;
                        ret.U2 = PhaseType.BC;
                        ret.U3 = PhaseType.CA;
                        break;
                    }
                    ret.U1 = PhaseType.A;
                    ret.U2 = PhaseType.B;
                    ret.U3 = PhaseType.C;
                    break;

                case WiringModeAc.WiringAc1P2W:
                    // Single-phase wiring has no line-to-line voltage, so with isVLL set no U
                    // label is assigned.
                    if (isVLL)
                        break;
                    ret.U1 = PhaseType.A;
                    break;
            }
            // For CM3P and CMZ3P three-phase modules, the currents shown depend on the wiring: all
            // three for 3P4W or 3P3W, only I1 for 1P2W, and none for any other mode.
            switch (data.ModuleType)
            {
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                    if (wm == WiringModeAc.WiringAc3P4W || wm == WiringModeAc.WiringAc3P3W)
                    {
                        ret.I1 = data.IPhaseA;
                        ret.I2 = data.IPhaseB;
                        ret.I3 = data.IPhaseC;
                    }
                    else if (wm == WiringModeAc.WiringAc1P2W)
                        ret.I1 = data.IPhaseA;
                    break;

                case MeasModuleType.CMS3P4W_ThreePhase:
                    ret.I1 = data.IPhaseA;
                    ret.I2 = data.IPhaseB;
                    ret.I3 = data.IPhaseC;
                    break;

                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                    ret.I1 = data.IPhaseA;
                    ret.I2 = data.IPhaseB;
                    ret.I3 = data.IPhaseC;
                    break;

                // The CMS one-phase variants use fixed phase letters instead of the module's own
                // current phase values.
                case MeasModuleType.CMS1P3F_OnePhase:
                    ret.I1 = PhaseType.A;
                    ret.I2 = PhaseType.B;
                    ret.I3 = PhaseType.C;
                    break;

                case MeasModuleType.CMS1P2F_OnePhase:
                    ret.I1 = PhaseType.A;
                    ret.I2 = PhaseType.B;
                    break;
            }
            // Only these module types get zero-sequence labels; every other type leaves Z1 to Z3
            // unset.
            switch (data.ModuleType)
            {
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    ret.Z1 = PhaseType.Combined;
                    break;

                case MeasModuleType.CMS1P3F_OnePhase:
                    ret.Z1 = PhaseType.A;
                    ret.Z2 = PhaseType.B;
                    ret.Z3 = PhaseType.C;
                    break;

                case MeasModuleType.CMS1P2F_OnePhase:
                    ret.Z1 = PhaseType.A;
                    ret.Z2 = PhaseType.B;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Gives every listed object the same converter; an empty list changes nothing.
        /// </summary>
        internal static void SetConv(IParseProvider ipp, params XObject[] dest)
        {
            foreach (var i in dest)
                i.Converter = ipp;
        }

        /// <summary>
        /// Paint handler that maps the label text, as formatted by ConvMccb, to one of three
        /// breaker states and draws a pair of images for it.
        /// </summary>
        internal static void PaintMccb(object sender, UserLabelQuintuple.UserPaintEventArgs e)
        {
            var conv = _ConstantsMeas.ConvMccb;
            Image closedImage, openedImage;
            // If the text matches none of On, Off or Trip, the method returns before painting
            // anything.
            if (e.Text == conv.Format(MccbState.On))
            {
                closedImage = Resources.A2500_Mccb_Close;
                openedImage = Resources.A2500_Mccb_Run;
            }
            else if (e.Text == conv.Format(MccbState.Off))
            {
                closedImage = Resources.A2500_Mccb_Open;
                openedImage = Resources.A2500_Mccb_Stop;
            }
            else if (e.Text == conv.Format(MccbState.Trip))
            {
                closedImage = Resources.A2500_Mccb_Open;
                openedImage = Resources.A2500_Mccb_Trip;
            }
            else
                return;

            // The graphics state is saved here and restored at the end, so the smoothing and
            // interpolation settings do not carry over into later drawing on the same Graphics.
            var bak = e.Graphics.Save();
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            // Insets the clip rectangle through InflateEx(-5, -3), then slices it into two areas
            // with the values 6 and 4: the first area holds the closed image and the second holds
            // the opened image.
            var rect = RectangleFEx.InflateEx(e.ClipRectangle, -5, -3).Slice(new float[] { 6, 4 }, null);
            using (var brush = new SolidBrush(e.BackColor))
                e.Graphics.FillRectangle(brush, e.ClipRectangle);
            // Near keeps the closed image against the leading edge of its area, and Far keeps the
            // opened image against the trailing edge.
            e.Graphics.DrawImage(closedImage, Refit(rect[0], closedImage.Size, StringAlignment.Near));
            e.Graphics.DrawImage(openedImage, Refit(rect[1], openedImage.Size, StringAlignment.Far));
            e.Graphics.Restore(bak);
        }

        #endregion

        #region bind
        /// <summary>
        /// Each non-null object is bound to Text1 to Text4 in order, and all of them share the same
        /// converter; a null object leaves its slot unbound.
        /// </summary>
        internal static void Bind(this UserLabelQuintuple uq,
                                  XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null,
                                  IParseProvider conv = null)
        {
            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.Text1, uq, conv);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.Text2, uq, conv);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.Text3, uq, conv);
            if (xo4 != null)
                BizBinding.AddBindings(xo4, f => f.Text4, uq, conv);
        }

        /// <summary>
        /// Binds one object to all six foreground and background colour properties of each label
        /// through _convColor; if xo is null, nothing is bound.
        /// </summary>
        internal static void BindColor(XObject xo, params UserLabelQuintuple[] list)
        {
            foreach (var i in list)
            {
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.ForeColor1, i, _convColor);
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.ForeColor2, i, _convColor);
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.ForeColor3, i, _convColor);
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.BackColor1, i, _convColor);
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.BackColor2, i, _convColor);
                if (xo != null)
                    BizBinding.AddBindings(xo, f => f.BackColor3, i, _convColor);
            }
        }

        /// <summary>
        /// Same as Bind, but for the upper texts of a multi-row label; xo2 and xo3 are required
        /// parameters, though a null value is still skipped.
        /// </summary>
        internal static void BindUpper(UserLabelQuintupleMulti uq,
                                       XObject xo1, XObject xo2, XObject xo3, XObject xo4 = null,
                                       IParseProvider conv = null)
        {
            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.Text1, uq, conv);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.Text2, uq, conv);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.Text3, uq, conv);
            if (xo4 != null)
                BizBinding.AddBindings(xo4, f => f.Text4, uq, conv);
        }

        /// <summary>
        /// Lower texts are bound with no converter.
        /// </summary>
        internal static void BindLower(UserLabelQuintupleMulti uq, XObject xo1, XObject xo2, XObject xo3 = null, XObject xo4 = null)
        {
            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.TextUnder1, uq, null);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.TextUnder2, uq, null);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.TextUnder3, uq, null);
            if (xo4 != null)
                BizBinding.AddBindings(xo4, f => f.TextUnder4, uq, null);
        }

        /// <summary>
        /// Binds only the first column: upper goes to Text1 through convUpper, and lower goes to
        /// TextUnder1 with no converter.
        /// </summary>
        internal static void BindPair(UserLabelQuintupleMulti uq,
                                      XObject upper, XObject lower,
                                      IParseProvider convUpper = null)
        {
            if (upper != null)
                BizBinding.AddBindings(upper, f => f.Text1, uq, convUpper);
            if (lower != null)
                BizBinding.AddBindings(lower, f => f.TextUnder1, uq, null);
        }

        #endregion

        #region misc
        /// <summary>
        /// Returns a rectangle inside dst with the aspect ratio of src, so that DrawImage does not
        /// stretch the image.
        /// </summary>
        internal static RectangleF Refit(RectangleF dst, Size src, StringAlignment align)
        {
            // This is the width the image would have at dst's height, minus dst's width. Example:
            // dst 40x20 with src 100x100 gives 100*20/100 - 40 = -20, so the image is too narrow
            // by 20.
            var horz = src.Width * dst.Height / src.Height - dst.Width;
            // When the image is narrower than dst, the negative excess goes to the left side for
            // Far, the right side for Near, or half to each side for Center; the three cases cover
            // all StringAlignment values.
            if (horz < 0)
                switch (align)
                {
                    case StringAlignment.Far:
                        return RectangleFEx.InflateLTRB(dst, horz, 0, 0, 0).CeilingEx();

                    case StringAlignment.Near:
                        return RectangleFEx.InflateLTRB(dst, 0, 0, horz, 0).CeilingEx();

                    case StringAlignment.Center:
                        return RectangleFEx.InflateEx(dst, horz * .5f, 0).CeilingEx();
                }

            // Reached only when the image is at least as wide as dst at full height. Example: dst
            // 40x20 with src 100x20 gives horz 60, then vert = 20*40/100 - 20 = -12, which is
            // split as -6 above and -6 below.
            var vert = src.Height * dst.Width / src.Width - dst.Height;
            if (vert < 0)
                return RectangleFEx.InflateEx(dst, 0, vert * .5f).CeilingEx();

            // Both differences are zero or more only when the aspect ratios match, so dst is
            // returned unchanged.
            return dst;
        }
        #endregion
    }
}
