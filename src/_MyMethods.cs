/*
 * Static WinForms helpers do four jobs: read a property name from a lambda, turn a control into a
 * horizontal drag grip that resizes another control in fixed steps, supply custom paint routines
 * for UserShape and UserButton controls, and build an opened lock-shackle path. The paint routines
 * save the Graphics state, change rendering settings, draw, and restore the state, so they can be
 * plugged into PaintLabelCustom or called from a Paint handler without leaking settings.
 * SetResizerWE attaches a painter chosen by drawMode and three mouse handlers that share captured
 * locals: MouseDown starts a drag, MouseMove resizes, and MouseUp ends it and re-shows any chart
 * areas hidden during the drag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using LanvoNix.Presentation;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix
{
    static class _MyMethods
    {
        /// <summary>
        /// Expects a lambda such as x =&gt; x.Width. A value-type property is boxed to object,
        /// which wraps the member access in a Convert UnaryExpression, so the operand is unwrapped
        /// first; for x =&gt; x.Width (int) the body Convert(x.Width) yields "Width".
        /// </summary>
        internal static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource, object>> expression)
        {
            LambdaExpression lambdaExpression = expression;
            MemberExpression propertyAccessExpression;
            if (lambdaExpression.Body is UnaryExpression) {
                var lambdaBody = lambdaExpression.Body as UnaryExpression;
                propertyAccessExpression = lambdaBody.Operand as MemberExpression;
            } else {
                propertyAccessExpression = lambdaExpression.Body as MemberExpression;
            }

            // Returns null when the body is not a member access, for example a method call or a
            // constant.
            if (propertyAccessExpression == null) return null;

            var propertyInfo = propertyAccessExpression.Member as PropertyInfo;
            // A field access also produces a MemberExpression, but its Member is a FieldInfo, so
            // fields return null too.
            if (propertyInfo == null) return null;

            return propertyInfo.Name;
        }

        /// <summary>
        /// The control is the grip and the container is what gets resized. Width changes only in
        /// whole multiples of delta from the width at mouse-down, and delta must be non-zero or
        /// MouseMove throws DivideByZeroException. drawMode 1 selects the Mode1 painter and any
        /// other value selects the default one. Each call subscribes a new set of handlers.
        /// </summary>
        internal static void SetResizerWE(Control control, Control container, int delta = 50, int drawMode = 0)
        {
            control.Cursor = Cursors.SizeWE;
            UserShape uControl = control as UserShape;
            if (uControl != null) {
                uControl.Shape = UserShape.ShapeType.Custom;
                switch (drawMode) {
                    case 1: uControl.PaintLabelCustom = (ctrl, pe) => PaintLabelRightResizable_Mode1(ctrl, pe, 0); break;
                    default: uControl.PaintLabelCustom = PaintLabelRightResizable; break;
                }

            }
            // These locals are captured by all three handlers and act as per-grip state:
            // isResizing blocks re-entry, isFirst marks the first real width change, prevX and
            // prevWidth record the drag start, and listArea holds the chart areas hidden during
            // the drag.
            var isResizing = false;
            var isFirst = false;
            var prevX = 0;
            var prevWidth = 0;
            var listArea = new List<ChartArea>();
            control.MouseDown += (sender, e) => {
                if (isResizing) return;
                // Capturing the mouse keeps MouseMove and MouseUp coming to the grip after the
                // pointer leaves it.
                control.Capture = true;
                isFirst = true;
                isResizing = true;
                // MousePosition is in screen coordinates, so the offset stays correct while the
                // grip moves as the container resizes.
                prevX = Control.MousePosition.X;
                prevWidth = container.Width;
                // The cursor is confined to the top-level form's client area in screen
                // coordinates; if the top level is not a Form, no clip is applied.
                var tempForm = control.TopLevelControl as Form;
                if (tempForm != null) {
                    var tempLocation = tempForm.PointToScreen(new Point(0, 0));
                    System.Windows.Forms.Cursor.Clip = new Rectangle(tempLocation, tempForm.ClientSize);
                }
            };

            control.MouseUp += (sender, e) => {
                if (!isResizing) return;
                isResizing = false;

                if (control.Parent != null) {
                    var chartList = _MyExtensions.GetAllControls(control.Parent, false).OfType<Chart>();
                    if (listArea != null) {
                        // Only areas that this drag hid are shown again, and the list is cleared
                        // so the next drag starts empty; this happens only while the grip has a
                        // parent.
                        foreach (var area in listArea) {
                            area.Visible = true;
                        }
                        listArea.Clear();
                    }
                }

                // An empty rectangle releases the cursor clip set in MouseDown.
                System.Windows.Forms.Cursor.Clip = new Rectangle();
                control.Capture = false;
            };

            control.MouseMove += (sender, e) => {
                if (!isResizing) return;
                var pos = Control.MousePosition.X;
                // Integer division truncates toward zero. With delta 50, a 120 px move gives
                // 120/50*50 = 100 and a -70 px move gives -50, so any move smaller than delta
                // leaves the width unchanged.
                var w = prevWidth + (pos - prevX) / delta * delta;
                // A zero Size means no limit. The maximum is applied before the minimum, so if the
                // minimum exceeds the maximum, the minimum wins.
                if (container.MaximumSize != new Size() && container.MaximumSize.Width < w) w = container.MaximumSize.Width;
                if (container.MinimumSize != new Size() && container.MinimumSize.Width > w) w = container.MinimumSize.Width;
                // A click without enough movement never reaches this block, so chart areas are
                // hidden only once the width actually changes.
                if (container.Width != w) {
                    // first resizing
                    if (isFirst) {
                        isFirst = false;
                        // Only areas that are visible now are hidden and remembered, so areas that
                        // were already hidden stay hidden after MouseUp.
                        if (control.Parent != null) {
                            var chartList = _MyExtensions.GetAllControls(control.Parent, false).OfType<Chart>();
                            foreach (var chart in chartList) {
                                foreach (var area in chart.ChartAreas) {
                                    if (area.Visible) {
                                        listArea.Add(area);
                                        area.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                    container.Width = w;
                };
            };
        }

        /// <summary>
        /// Fills a horizontal gradient, from the parent's back color on the left to a lightened
        /// BackColor on the right, inside a partially rounded path. It then draws a ForeColor line
        /// at the right edge and two outlined triangles: a right-pointing one in the top 15 px band
        /// and a left-pointing one in the bottom 15 px band.
        /// </summary>
        private static void PaintLabelRightResizable(UserShape ctrl, PaintEventArgs pe)
        {
            var savedState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Clearing to the parent's color lets the area outside the rounded path blend with the
            // parent.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // Starting at x = -1 with one extra pixel of width pushes the left edge of the shape
            // outside the control.
            var rect = new Rectangle(-1, 0, ctrl.Width + 1, ctrl.Height);
            using (GraphicsPath roundRect = _Extensions.GetRoundRectPathPartial(rect, ctrl.BorderCorner, false, true, false, true))
            {
                var cb = new ColorBlend();
                cb.Colors = new Color[] { ctrl.Parent.BackColor, ctrl.BackColor.Lighten(20) };
                cb.Positions = new[] { 0F, 1F };

                using (LinearGradientBrush brush = _Extensions.GetLinearBrush(cb, rect, LinearGradientMode.Horizontal))
                using (Pen border = new Pen(ctrl.ForeColor))
                {
                    pe.Graphics.FillPath(brush, roundRect);
                    pe.Graphics.DrawLine(border, rect.Right, rect.Top, rect.Right, rect.Bottom);
                }
            };
            // draw resize arrows
            var availHeight = 15;
            // For a 10 px wide control, Inflate(-2, -3) turns (0,0,10,15) into (2,3,6,9), and the
            // offset moves it to x = 1.5, giving the triangle (1.5,3), (7.5,7.5), (1.5,12).
            var recTop = new RectangleF(0, 0, ctrl.Width, availHeight);
            recTop.Inflate(-2, -3);
            recTop.Offset(-0.5F, 0);
            // The bottom band is anchored to the control's height, so this arrow follows the
            // bottom edge.
            var recBot = new RectangleF(0, ctrl.Height - availHeight, ctrl.Width, availHeight);
            recBot.Inflate(-2, -3);
            recBot.Offset(-0.5F, 0);

            using (var border = new Pen(ctrl.ForeColor, 1)) {
                pe.Graphics.DrawPolygon(border, new[] { 
                    new PointF(recTop.Left, recTop.Top), 
                    new PointF(recTop.Right, (recTop.Top + recTop.Bottom) / 2),
                    new PointF(recTop.Left, recTop.Bottom)
                });
                pe.Graphics.DrawPolygon(border, new[] { 
                    new PointF(recBot.Right, recBot.Top), 
                    new PointF(recBot.Left, (recBot.Top + recBot.Bottom) / 2),
                    new PointF(recBot.Right, recBot.Bottom)
                });
            }
            pe.Graphics.Restore(savedState);
        }

        /// <summary>
        /// Same drawing as PaintLabelRightResizable except the second arrow's band starts at y =
        /// 15*2/3 = 10. After Inflate it spans y 13 to 22, directly under the top arrow's 3 to 12,
        /// so both arrows sit near the top whatever the height.
        /// </summary>
        private static void PaintLabelRightResizable_Mode1(UserShape ctrl, PaintEventArgs pe, int width)
        {
            var savedState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var rect = new Rectangle(-1, 0, ctrl.Width + 1, ctrl.Height);
            using (GraphicsPath roundRect = _Extensions.GetRoundRectPathPartial(rect, ctrl.BorderCorner, false, true, false, true))
            {
                var cb = new ColorBlend();
                cb.Colors = new Color[] { ctrl.Parent.BackColor, ctrl.BackColor.Lighten(20) };
                cb.Positions = new[] { 0F, 1F };

                using (LinearGradientBrush brush = _Extensions.GetLinearBrush(cb, rect, LinearGradientMode.Horizontal))
                using (Pen border = new Pen(ctrl.ForeColor))
                {
                    pe.Graphics.FillPath(brush, roundRect);
                    pe.Graphics.DrawLine(border, rect.Right, rect.Top, rect.Right, rect.Bottom);
                }
            };
            // draw resize arrows
            var availHeight = 15;
            var recTop = new RectangleF(0, 0, ctrl.Width, availHeight);
            recTop.Inflate(-2, -3);
            recTop.Offset(-0.5F, 0);
            var recBot = new RectangleF(0, availHeight * 2F / 3F, ctrl.Width, availHeight);
            recBot.Inflate(-2, -3);
            recBot.Offset(-0.5F, 0);

            using (var border = new Pen(ctrl.ForeColor, 1)) {
                pe.Graphics.DrawPolygon(border, new[] { 
                    new PointF(recTop.Left, recTop.Top), 
                    new PointF(recTop.Right, (recTop.Top + recTop.Bottom) / 2),
                    new PointF(recTop.Left, recTop.Bottom)
                });
                pe.Graphics.DrawPolygon(border, new[] { 
                    new PointF(recBot.Right, recBot.Top), 
                    new PointF(recBot.Left, (recBot.Top + recBot.Bottom) / 2),
                    new PointF(recBot.Right, recBot.Bottom)
                });
            }
            pe.Graphics.Restore(savedState);
        }

        /// <summary>
        /// Switches the shape to custom painting and installs PaintLabelCustomDash as its painter.
        /// </summary>
        internal static void SetCustomDash(UserShape usTitle)
        {
            usTitle.Shape = UserShape.ShapeType.Custom;
            var foreColor = SystemColors.AppWorkspace.BlendWith(SystemColors.Window, 50);
            usTitle.PaintLabelCustom = (ctrl, pe) => PaintLabelCustomDash(ctrl, pe);
        }

        /// <summary>
        /// Draws the text, falling back to DefaultText when Text is blank, and then a horizontal
        /// line from the end of the measured text to the right edge of the text box at its vertical
        /// center.
        /// </summary>
        private static void PaintLabelCustomDash(UserShape ctrl, PaintEventArgs pe)
        {
            var savedState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            var text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;
            // The text box is the client area minus Padding, grown by 2 px horizontally and 4 px
            // vertically on each side, then shifted by Offset. With padding 5, width 200 and
            // height 20: (5,5,190,10) becomes (3,1,194,18), and the line runs at y = 1 + 18/2 =
            // 10.
            var textRectangle = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            textRectangle.Inflate(2, 4);
            textRectangle.Offset(ctrl.Offset);
            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (Pen brushPen = new Pen(brush))
            using (StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            }) {
                SizeF textMeasure = pe.Graphics.MeasureString(text, ctrl.Font);
                pe.Graphics.DrawString(text, ctrl.Font, brush, textRectangle, stringFormat);
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.None;
                // The line starts at Left plus the measured width, so its start lines up with the
                // text end only when the text sits at the left of the box.
                pe.Graphics.DrawLine(brushPen, new PointF(textRectangle.Left + textMeasure.Width, textRectangle.Top + textRectangle.Height / 2), new PointF(textRectangle.Right, textRectangle.Top + textRectangle.Height / 2));
            }
            pe.Graphics.Restore(savedState);
        }

        /// <summary>
        /// Draws a 16 px lock glyph centered by delta; a 40x30 button gives delta ((40-20)/2,
        /// (30-14)/2) = (10, 8). The shackle is stroked first and the body is then filled over its
        /// lower end.
        /// </summary>
        internal static void PaintCustomButtonLock(UserButton ctrl, PaintEventArgs pe, bool locked)
        {
            var savedState = pe.Graphics.Save();
            var delta = new Point((ctrl.Width - 16 - 4) / 2, (ctrl.Height - 16 + 2) / 2);
            using (var pen = new Pen(ctrl.ForeColor, 2)) {
                using (var brush = new SolidBrush(ctrl.ForeColor))
                using (var radiusBrush = new SolidBrush(ctrl.BackColor)) {
                    // Locked draws a closed rounded shackle 7x10. Unlocked draws a shorter 7x6
                    // shackle built by GetOpenedRoundRectAngle, which tilts it open.
                    if (locked) {
                        var rectBody = new Rectangle(6, 1, 7, 10);
                        rectBody.Offset(delta);
                        using (var bodyPath = rectBody.GetRoundRectPathPartial(5))
                            pe.Graphics.DrawPath(pen, bodyPath);
                    } else {
                        var rectBody = new Rectangle(7, 2, 7, 6);
                        rectBody.Offset(delta);
                        using (var bodyPath = GetOpenedRoundRectAngle(rectBody, 5))
                            pe.Graphics.DrawPath(pen, bodyPath);
                    }
                    var rectCap = new Rectangle(4, 6, 11, 9);
                    rectCap.Offset(delta);
                    using (var capPath = rectCap.GetRoundRectPathPartial(3))
                        pe.Graphics.FillPath(brush, capPath);
                    // The keyhole circle and slot are filled with BackColor so they appear cut out
                    // of the filled body.
                    var radCircle = new Rectangle(8, 8, 3, 3);
                    radCircle.Offset(delta);
                    pe.Graphics.FillEllipse(radiusBrush, radCircle);
                    var radLine = new RectangleF(9, 9, 1, 3.5F);
                    radLine.Offset(delta);
                    pe.Graphics.FillRectangle(radiusBrush, radLine);
                }
            }
            pe.Graphics.Restore(savedState);
        }

        /// <summary>
        /// Fills the outer rounded rectangle with a vertical gradient from a lightened BackColor at
        /// the top to BackColor at the bottom. It then fills the rectangle inset by 2 px with the
        /// parent's color, leaving a 2 px gradient rim, outlines the outer shape in
        /// BorderColorAlternative, and draws the text through UserShapeEx.DrawString.
        /// </summary>
        internal static void PaintShapeInnerShadow(UserShape ctrl, PaintEventArgs pe)
        {
            var savedState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;
            var textRectangle = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            textRectangle.Inflate(2, 4);
            textRectangle.Offset(ctrl.Offset);
            // Width - 1 and Height - 1 keep the 1 px outline inside the control's bounds.
            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            var rect2 = rect;
            rect2.Inflate(-2, -2);
            var cb = new ColorBlend();
            cb.Colors = new Color[] { ctrl.BackColor.Lighten(20), ctrl.BackColor };
            cb.Positions = new[] { 0F, 1F };
            var bgColor = ctrl.BorderColorAlternative;
            using (GraphicsPath roundRect = _Extensions.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush brush = _Extensions.GetLinearBrush(cb, rect, LinearGradientMode.Vertical))
            using (GraphicsPath roundRect2 = _Extensions.GetRoundRectPathPartial(rect2, ctrl.BorderCorner, true, true, true, true))
            using (SolidBrush bgBrush = new SolidBrush(ctrl.Parent.BackColor))
            using (Pen border = new Pen(bgColor, 1)) {
                pe.Graphics.FillPath(brush, roundRect);
                pe.Graphics.FillPath(bgBrush, roundRect2);
                pe.Graphics.DrawPath(border, roundRect);
            }
            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, textRectangle, stringFormat, ctrl.AllowNarrowSetWidth);
            pe.Graphics.Restore(savedState);
        }


        /// <summary>
        /// Builds an open shackle outline: a 1 px foot at the bottom-left, the top-left and
        /// top-right arcs joined by the path's automatic connecting lines, and a foot at the
        /// bottom-right. It then rotates the whole path 50 degrees counter-clockwise on screen
        /// about the rectangle's bottom-left corner.
        /// </summary>
        private static GraphicsPath GetOpenedRoundRectAngle(Rectangle rect, int radius)
        {
            var gp = new GraphicsPath();
            gp.FillMode = FillMode.Winding;

            // A non-positive radius gives a plain rectangle with no rotation.
            if (radius <= 0) {
                gp.AddRectangle(rect);
                return gp;
            }

            int x = rect.X, y = rect.Y;
            int width = rect.Width, height = rect.Height;

            // Arc sizes are bounding-box sizes, so the radius is clamped to the width and height
            // to keep each arc inside the rectangle.
            if (radius > width) radius = width;
            if (radius > height) radius = height;

            int delta = 1;
            // Consecutive segments of one figure are joined automatically, which supplies the left
            // side running up to the first arc and the right side running down from the second
            // arc.
            gp.AddLine(x + delta, y + height, x, y + height);
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(x + width - radius, y, radius, radius, 270, 90);
            gp.AddLine(x + width, y + height, x + width - delta, y + height);

            using (var matrix = new Matrix()) {
                // With the default prepend order, the last translate runs first: the pivot moves
                // to the origin, the path is rotated, and then it is moved back, so the
                // bottom-left corner stays fixed.
                matrix.Translate(rect.Left, rect.Bottom);
                matrix.Rotate(-50);
                matrix.Translate(-rect.Left, -rect.Bottom);
                gp.Transform(matrix);
            }

            return gp;
        }
    }
}
