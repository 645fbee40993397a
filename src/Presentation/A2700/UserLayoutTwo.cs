/*
 * Draws a two-column grid of feeder areas whose heights are counted in half-row slots, and keeps
 * that layout in step with the control's size, its row count and the ratio and split flag of each
 * area. UpdateInnerAreas turns the area list into rectangles, either when a paint finds
 * _needUpdate set or when an invalidation finds an area flagged dirty. Both paths take
 * _syncObject. OnPaintHandler then chooses one of three cases per area: a grey block for an
 * unavailable area, a summary panel for a zero area, or one or two subunit panels. Each panel
 * pulls its values from subscribers through OnRequestSummary or OnRequestData while it is being
 * painted. Mouse moves update each area's hover state and, after a capture, wait until the pointer
 * has moved past a 20-pixel radius.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Native;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;

namespace LanvoNix.Presentation.A2700
{
    [DesignerCategory("code")]
    [DefaultProperty("Text")]
    public class UserLayoutTwo : Control
    {
        /// <summary>
        /// Radius in pixels the pointer must leave around _location before a capture ends;
        /// OnMouseMove compares squared distances, so 20 means 400.
        /// </summary>
        private static readonly int RADIUS_CAPTURE_END = 20;
        private static readonly String INCOMING_TEXT = "INCOMING";
        private static readonly String ID_TEXT_FORMAT_SHORT = "ID:{0:d2}";

        /// <summary>
        /// Number of visual rows; each row holds two layout slots, so the default 10 gives 20 slots
        /// for UpdateInnerAreas to fill.
        /// </summary>
        private int _rowCount = 10;
        /// <summary>
        /// Guards UpdateInnerAreas, which both OnInvalidated and OnPaintHandler can trigger, so
        /// _listArea is rebuilt by one caller at a time.
        /// </summary>
        private object _syncObject = new object();
        private bool _capture = false;
        /// <summary>
        /// Lazy-layout flag: setters and resize handlers only raise it, and the next paint
        /// recomputes rectangles once and clears it.
        /// </summary>
        private bool _needUpdate = true;
        /// <summary>
        /// Client-space anchor of the current capture, set by SetMouseCapture or
        /// UpdateMouseCapture.
        /// </summary>
        private Point _location = Point.Empty;
        private Font _fontID;
        private Font _fontName;

        private InnerAreaTwoCollection _listArea = new InnerAreaTwoCollection();
        private ProviderSingleStdPrefix _ppStd = new ProviderSingleStdPrefix();

        /// <summary>
        /// UserPaint, AllPaintingInWmPaint and DoubleBuffer route all drawing through OnPaint into
        /// a back buffer. Selectable lets the Focus() call in OnMouseMove succeed, while TabStop
        /// false keeps the control out of keyboard tab order.
        /// </summary>
        public UserLayoutTwo()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            TabStop = false;
        }

        /// <summary>
        /// Replacing the collection does not invalidate or flag a relayout; the new list is laid
        /// out at the next paint that has _needUpdate set or an area marked dirty.
        /// </summary>
        public InnerAreaTwoCollection Area
        {
            get { return _listArea; }
            set { _listArea = value; }
        }

        [DefaultValue(10)]
        public int RowCount
        {
            get { return _rowCount; }
            set
            {
                // Values outside 4 to 14 are ignored silently, as is the current value, so neither
                // case triggers a relayout or repaint.
                if (!(4 <= value && value <= 14) || (value == _rowCount)) return;

                _rowCount = value;
                _needUpdate = true;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Font FontID
        {
            // Falls back to the control's Font while no ID font has been assigned; a font set here
            // is disposed with the control.
            get { return _fontID ?? Font; }
            set { _fontID = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Font FontName
        {
            // Same fallback as FontID; a font assigned here is likewise owned and disposed by the
            // control.
            get { return _fontName ?? Font; }
            set { _fontName = value; }
        }

        public event EventHandler OnDisposing
        {
            add { } remove { }
        }
        public event EventHandler<InnerAreaRequestDataEventArgs> OnRequestData;

        /// <summary>
        /// Tab and the arrow keys are reported as input keys so they reach this control's key
        /// events instead of being used by the form for focus navigation.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Tab:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // Layout is rebuilt here only when some area carries IsDirty. UpdateInnerAreas resets
            // IsDirty on every area it reuses, so the next invalidation does not rebuild again.
            if (_listArea.Any(f => f.IsDirty)) // 유저 조작으로 인한 수정만
            {
                // not recurring
                _needUpdate = false;
                lock (_syncObject)
                {
                    UpdateInnerAreas();
                }

                base.OnInvalidated(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Custom drawing runs before base.OnPaint, so Paint subscribers draw on top of the
            // grid.
            OnPaintHandler(e);
            base.OnPaint(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // While a capture is active, hover flags are kept so the highlighted area survives the
            // pointer leaving the control.
            if (!_capture)
            {
                foreach (InnerAreaTwo inner in Area) inner.IsOver = false;
            }
            Invalidate();

            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            // Inside the capture radius the move is ignored entirely: no focus change, no hit
            // test, no repaint. For example, dx 12 and dy 15 give 369, which is under 400 and is
            // ignored; dx 15 and dy 15 give 450, which ends the capture.
            if (_capture)
            {
                var dx = (_location.X - mevent.X);
                var dy = (_location.Y - mevent.Y);
                if ((dx * dx + dy * dy) < (RADIUS_CAPTURE_END * RADIUS_CAPTURE_END)) return;

                _capture = false; // Diable capture
            }

            Focus(); // Set focus!

            // Each area hit-tests the pointer itself and updates its own hover and edit-direction
            // state, which the painters read back as IsOver and EditDirection.
            for (int i = 0; i < Area.Count; i++)
            {
                InnerAreaTwo inner = Area[i];
                inner.HitTestToOverlay(mevent.Location);
            }

            Invalidate();

            base.OnMouseMove(mevent);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Only marks the layout stale; the rectangles are recomputed lazily at the next paint,
            // after the new size is known.
            _needUpdate = true;
            base.OnSizeChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            _needUpdate = true;
            base.OnResize(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Repainting is needed because the hover highlight depends on Focused through isActive
            // in OnPaintHandler.
            Invalidate();

            base.OnLostFocus(e);
        }

        protected override void Dispose(bool disposing)
        {
            // 언로딩으로인해 제어를 잃을 경우 자원 처리
            if (disposing && _fontID != null) _fontID.Dispose();
            // Only fonts assigned through FontID and FontName are disposed; the inherited Font is
            // left to the base class.
            if (disposing && _fontName != null) _fontName.Dispose();

            base.Dispose(disposing);
        }

        private void OnPaintHandler(PaintEventArgs pe)
        {
            // The initial graphics state is saved so it can be restored before each area is
            // painted, keeping the rendering modes one area sets from leaking into the next.
            var gs0 = pe.Graphics.Save();
            // Hover highlights are drawn only while the application is in the foreground and this
            // control has focus.
            bool isActive = NativeMethods.ApplicationIsActivated() && Focused;

            // Relayout happens at most once per paint, and the flag is cleared before the work
            // starts.
            if (_needUpdate)
            {
                // not recurring
                _needUpdate = false;
                lock (_syncObject)
                {
                    UpdateInnerAreas();
                }
            }

            pe.Graphics.Clear(BackColor);

            // Fill colour for unavailable areas: silver lightened toward white, then tinted
            // slightly toward red.
            var c1 = HSVColorEx.BlendWith(HSVColorEx.BlendWith(Color.Silver, Color.White, 50), Color.Red, 10);

            // One brush and one StringFormat are shared by all painters. Each painter sets the
            // brush colour and alignment itself before drawing, so the order of areas does not
            // change how text is placed.
            using (var br = new SolidBrush(Color.Transparent))
            using (var sf = new StringFormat()
            { // 끝에서 줄임표 처리문으로 수정, 2016.08.03
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            })
            {
                // 화면 구간별 처리
                foreach (InnerAreaTwo inner in Area)
                {
                    // Unavailable areas are only a tinted block inset by one pixel;
                    // UpdateInnerAreas produces them for a leftover run of slots smaller than the
                    // minimum size.
                    if (!inner.IsAvailable)
                    {
                        var rk = inner.Rect;
                        rk.Inflate(-1, -1);

                        br.Color = c1;
                        pe.Graphics.FillRectangle(br, rk);
                    }
                    else if (inner.IsZero)
                    {
                        pe.Graphics.Restore(gs0);
                        OnPaintHandlerInner_Zero(pe.Graphics, br, sf, isActive, inner);
                    }
                    else if (inner.IsSplit)
                    {
                        // A split area is painted as two independent halves, each with its own
                        // data request, highlight and icon rows.
                        pe.Graphics.Restore(gs0);
                        OnPaintHandlerInner_Subunit(pe.Graphics, br, sf, isActive, inner, InnerAreaDirectionType.Left);

                        pe.Graphics.Restore(gs0);
                        OnPaintHandlerInner_Subunit(pe.Graphics, br, sf, isActive, inner, InnerAreaDirectionType.Right);
                    }
                    else
                    {
                        pe.Graphics.Restore(gs0);
                        OnPaintHandlerInner_Subunit(pe.Graphics, br, sf, isActive, inner, InnerAreaDirectionType.None);
                    }
                }
            }

            pe.Graphics.Restore(gs0);
        }

        private void OnPaintHandlerInner_Zero(Graphics g, SolidBrush br, StringFormat sf, bool isActive, InnerAreaTwo inner)
        {
            // Saved so the high-quality modes set below are undone at the end through
            // g.Restore(p0).
            var p0 = g.Save();

            g.InterpolationMode = InterpolationMode.HighQualityBilinear; // 보간 사용
            g.SmoothingMode = SmoothingMode.HighQuality; // 비트맵 화질 설정
            g.PixelOffsetMode = PixelOffsetMode.Half; // 가운데

            var rk = inner.Rect;

            var c0 = Color.FromArgb(6, 151, 253);
            var c1 = Color.FromArgb(197, 210, 229);
            var c2 = Color.FromArgb(235, 240, 247);

            rk.Inflate(-1, -1);
            var ra = rk;
            // The hover frame is only drawn when the pointer is over the area as a whole, not over
            // one half.
            if (isActive && inner.IsOver && inner.EditDirection == InnerAreaDirectionType.None)
            {
                // Filling c2, then c1, then c2 again inside a rectangle inset by two pixels leaves
                // a 2-pixel c1 frame around a c2 interior.
                br.Color = c2;
                g.FillRectangle(br, ra);

                br.Color = c1;
                g.FillRectangle(br, ra);

                ra.Inflate(-2, -2);
                br.Color = c2;
                g.FillRectangle(br, ra);
            }
            else
            {
                br.Color = c2;
                g.FillRectangle(br, ra);
            }

            // With no subscriber, the summary keeps the values set by its constructor, and those
            // are what the legend and counts show.
            InnerAreaRequestSummaryEventArgs summary = new InnerAreaRequestSummaryEventArgs();
            if (OnRequestSummary != null) OnRequestSummary(this, summary);

            // "수직영역"
            Action <Rectangle, bool, List<LegendElement>> act = (rect, isNear, list) =>
            {
                // Rows stack top-down from rect.Top when isNear is true. Otherwise the start
                // offset is minus the total height, so the stack ends at rect.Bottom.
                var vt = isNear ? 0 : -list.Sum(f => f.Height);

                for (var i = 0; i < list.Count; i++)
                {
                    var item = list[i];

                    // Margin entries draw nothing and only advance vt by their height, for example
                    // the 24-pixel gap before "No Draw".
                    if (!item.IsMargin)
                    {
                        var pt = new Point(rect.Left, isNear ? rect.Top : rect.Bottom);
                        // Icon is a square of the row height at the left edge, shrunk by
                        // Inflation; the description takes the remaining width to its right.
                        var rtImg = new Rectangle(pt, new Size(item.Height, item.Height)).OffsetEx(0, vt).InflateEx(item.Inflation);

                        var rtDsc = new Rectangle(pt, new Size(rect.Width - item.Height, item.Height)).OffsetEx(item.Height, vt).InflateEx(0, 2);

                        if (item.Image != null) g.DrawImage(item.Image, rtImg);

                        br.Color = ForeColor;
                        sf.Alignment = StringAlignment.Near;
                        sf.LineAlignment = StringAlignment.Center;
                        // Spaces become thin spaces (U+2009), so two-word labels such as "Not
                        // Ready" take less width before the trailing count.
                        var msg = item.Text.Replace(' ', '\u2009');
                        UserShapeEx.DrawString(g, msg, Font, br, rtDsc, sf, true, 0.9f, false, false);

                        sf.Alignment = StringAlignment.Far;
                        // The count is drawn right-aligned in the same rectangle as the label,
                        // padded to two digits: 3 becomes "03", while 120 stays "120".
                        var txt = string.Format("{0:D2}", item.Count);
                        g.DrawString(txt, Font, br, rtDsc, sf);
                    }

                    vt += item.Height;
                }
            };

            // "영역분할"
            Func<Rectangle, bool, int, Rectangle> hr = (rect, isNear, height) =>
            {
                // Cuts a band of the given height from the top of rect when isNear is true,
                // otherwise from its bottom, at full width.
                if (isNear) return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Top + height);
                else return Rectangle.FromLTRB(rect.Left, rect.Bottom - height, rect.Right, rect.Bottom);
            };

            // Hints for Rectangle Area
            var hgt0 = (int)(Font.GetHeight(g.DpiY) * 2 + 0.5f);

            var x0 = rk.Left;
            var y0 = rk.Top;
            var x1 = rk.Right - 1;
            var y1 = rk.Top + hgt0;
            // Header strip across the top of the area, inset by 6 on all sides. Slice is given
            // three values and its result is indexed 0 to 2, one column per legend group. Each
            // column is then shrunk by 2 horizontally and 5 vertically.
            var rtHead = RectangleF.FromLTRB(x0, y0, x1, y1).InflateLTRB(-6, -6, -6, -6);
            var ls0 = rtHead.Slice(new float[] { 14, 15, 16 }, null)
                .Select(f => f.InflateLTRB(-2, -5, -2, -5).CeilingEx()).ToList();

            var ix0 = 0;
            var ix1 = 1;
            var ix2 = 2;

            #region "분할1"
            var ks0 = new List<LegendElement>();
            // Caution and alarm counts add one when the main event flag is set; fault has no main
            // flag and uses only the unit count.
            ks0.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-2, -2),
                Text = "Caution",
                Image = Resources.A2700_EventCaution,
                Count = summary.UnitEvent_Caution + (summary.MainEvent_Caution ? 1 : 0)
            });

            ks0.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-2, -2),
                Text = "Alarm",
                Image = Resources.A2700_EventAlarm,
                Count = summary.UnitEvent_Alarm + (summary.MainEvent_Alarm ? 1 : 0)
            });

            ks0.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-2, -2),
                Text = "Fault",
                Image = Resources.A2700_EventFault,
                Count = summary.UnitEvent_Fault
            });
            #endregion

            #region "분할2"
            var ks1 = new List<LegendElement>();
            ks1.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Lock",
                Image = Resources.A2700_LCLock,
                Count = summary.UnitLock_Enable
            });

            ks1.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Unlock",
                Image = Resources.A2700_LCUnlock,
                Count = summary.UnitLock_Disable
            });

            ks1.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "No LC",
                Image = Resources.A2700_LCNone,
                Count = summary.UnitLock_NoLC
            });

            ks1.Add(new LegendElement()
            {
                Height = 24,
                IsMargin = true,
            });

            ks1.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "No Draw",
                Image = Resources.A2700_NoDraw,
                Count = summary.UnitMcc_NoDraw
            });
            #endregion

            #region "분할3"
            var ks2 = new List<LegendElement>();
            ks2.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Not Ready",
                Image = Resources.A2700_MotorFault,
                Count = summary.UnitMotor_NotReady
            });

            ks2.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Stop",
                Image = Resources.A2700_MotorStop,
                Count = summary.UnitMotor_Stop
            });

            ks2.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Start",
                Image = Resources.A2700_MotorStart,
                Count = summary.UnitMotor_Start
            });

            ks2.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "Run",
                Image = Resources.A2700_MotorRun,
                Count = summary.UnitMotor_Run
            });

            ks2.Add(new LegendElement()
            {
                Height = 8,
                IsMargin = true,
            });

            ks2.Add(new LegendElement()
            {
                Height = 16,
                Inflation = new Size(-1, -1),
                Text = "No Exist",
                Image = Resources.A2700_NoExist,
                Count = summary.UnitMcc_NoExist
            });
            #endregion

            // Background bands are sized by the stacked row heights, not by the slice height: 48
            // pixels for the event group and 88 for each of the other two groups (16×3+24+16 and
            // 16×4+8+16).
            var dy1 = hr(ls0[ix0], true,
                ks0.Sum(f => f.Height));

            var dy2 = hr(ls0[ix1], true,
                ks1.Sum(f => f.Height));

            var dy3 = hr(ls0[ix2], true,
                ks2.Sum(f => f.Height));

            var ls8 = new Rectangle[] { dy1, dy2, dy3 };
            foreach (var item in ls8)
            {
                br.Color = HSVColorEx.BlendWith(Color.White, c1, 40);
                g.FillRectangle(br, item);
            }

            // Bounding box of the three bands; its bottom decides where the channel block below
            // starts.
            var ry0 = ls8.Aggregate((a, b) => Rectangle.Union(a, b));

            act(ls0[ix0], true, ks0);
            act(ls0[ix1], true, ks1);
            act(ls0[ix2], true, ks2);

            // The channel block starts 8 pixels below the tallest legend band.
            var y2 = ry0.Bottom + 5 + 3;

            // adjustment...
            rk = rk.InflateLTRB(-5, 0, 0, 0);

            #region "채널명"
            {
                var msg = INCOMING_TEXT;
                // One 18-pixel line for the fixed label, inset 2 pixels horizontally.
                var rt1 = new RectangleF(rk.X, y2, rk.Width, 18).InflateEx(-2, 0).CeilingEx();

                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                br.Color = ForeColor;
                g.DrawString(msg, FontID, br, rt1, sf);

                // The name is right-aligned at the top of a box two font lines tall. Wrapping is
                // enabled on a clone of the shared format, so it can use both lines without
                // changing the format that later draws use.
                if (!String.IsNullOrWhiteSpace(inner.Name))
                {
                    var rt2 = RectangleFEx.CeilingEx(RectangleF.FromLTRB(rk.Left, y2, rk.Right, y2 + (Font.GetHeight(g.DpiY) * 2)))
                        .InflateEx(-2, 0);

                    using (var sf1 = sf.Clone() as StringFormat)
                    {
                        sf1.Alignment = StringAlignment.Far;
                        sf1.LineAlignment = StringAlignment.Near;
                        sf1.Trimming = StringTrimming.None;
                        sf1.FormatFlags &= ~(StringFormatFlags.NoWrap);

                        br.Color = c0;      // from inner area message
                        g.DrawString(inner.Name, FontName, br, rt2, sf1);
                    }
                }
            }
            #endregion

            #region "이벤트 아이콘"
            var wz3 = 0;
            // Icons are returned when a flag is true, so the caution and alarm icons show for the
            // main feeder only while their flag is set.
            var ls9 = GetImages(summary.MainEvent_Caution, summary.MainEvent_Alarm);
            foreach (var ho in ls9)
            {
                if (ho.Image != null)
                {
                    // Main-feeder event icons sit one pixel above the bottom of the 18-pixel label
                    // line. Each one advances Width + OffsetX, so 14 - 1 puts successive icons 13
                    // pixels apart.
                    var rt0 = RectangleFEx.CeilingEx(new PointF(rk.X + wz3, y2 + 18 - 1));
                    var rt1 = new Rectangle(rt0, new Size(ho.Width, ho.Height));
                    rt1.Inflate(-1, -1);
                    g.DrawImage(ho.Image, rt1);
                }

                wz3 += ho.Width + ho.OffsetX;
            }
            #endregion

            #region "범례"
            // Legend box of fixed width 150 and height hgt0 in the bottom-right corner of the
            // adjusted area.
            var rtLegend = RectangleFEx.CeilingEx(RectangleF.FromLTRB(rk.Right - 150, rk.Bottom - hgt0, rk.Right, rk.Bottom));
            // The result is indexed 0 to 3: cells 0 and 2 hold the labels, 1 and 3 hold the
            // values.
            var rt3 = rtLegend.InflateLTRB(0, 0, -6, -6).Slice(new float[] { 1, 1 }, 6, new float[] { 1, 1 }, 0, false);

            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;

            // The small label font is created per paint and disposed once the legend is drawn;
            // values use the control's Font.
            using (var ft0 = new Font(Font.FontFamily, 8.0f))
            {
                br.Color = Color.White;
                g.FillRectangles(br, rt3);

                br.Color = ForeColor;
                UserShapeEx.DrawString(g, "Current [%]", ft0, br, rt3[0], sf, true, false, false);
                UserShapeEx.DrawString(g, "Current [A]", ft0, br, rt3[2], sf, true, false, false);

                var txtRatio = string.Format("{0:f1}", summary.CurrRatio);
                // The average current goes through the prefix provider rather than a plain numeric
                // format.
                var txtAvg = _ppStd.FormatHandler(summary.CurrAvg).ToString();
                UserShapeEx.DrawString(g, txtRatio, Font, br, rt3[1], sf, true, false, false);
                UserShapeEx.DrawString(g, txtAvg, Font, br, rt3[3], sf, true, false, false);
            }
            #endregion

            g.Restore(p0);
            return;
        }

        private void OnPaintHandlerInner_Subunit(Graphics g, SolidBrush br, StringFormat sf, bool isActive, InnerAreaTwo inner, InnerAreaDirectionType type)
        {
            // A panel is highlighted only when it is the one being pointed at: the whole area for
            // None, or the matching half for Left and Right.
            var he = isActive && inner.IsOver && inner.EditDirection == type;

            int? id;
            string na;
            RectangleF rt;

            switch (type)
            {
                // The left half shows the primary ID and name, the right half the alternative
                // pair, and an unsplit area shows the primary pair over its full rectangle.
                case InnerAreaDirectionType.Left:
                    {
                        id = inner.ID;
                        na = inner.Name;
                        rt = inner.RectLeft;
                        break;
                    }

                case InnerAreaDirectionType.Right:
                    {
                        id = inner.IDAlternative;
                        na = inner.NameAlternative;
                        rt = inner.RectRight;
                        break;
                    }

                case InnerAreaDirectionType.None:
                default:
                    {
                        id = inner.ID;
                        na = inner.Name;
                        rt = inner.Rect;
                        break;
                    }
            }

            rt.Inflate(-1, -1);
            var ra = rt;

            // 화면 데이터 정보 요청
            InnerAreaRequestDataEventArgs args = new InnerAreaRequestDataEventArgs(id ?? -1);
            if (OnRequestData != null) OnRequestData(this, args);

            var c0 = Color.FromArgb(6, 151, 253);               // from inner area message
            var c1 = HSVColorEx.Adjust(Color.FromArgb(235, 240, 247), -10, -10);
            var c2 = Color.FromArgb(235, 240, 247);

            // Invalid data turns both background shades grey, so the panel still shows its frame
            // but reads as inactive.
            if (!args.IsValid)
            {
                c1 = HSVColorEx.ToGrayScale(c1, 0.0f, 1.0f);
                c2 = HSVColorEx.ToGrayScale(c2, 0.0f, 1.0f);
            }

            if (he)
            {
                br.Color = c2;
                g.FillRectangle(br, ra);

                br.Color = c1;
                g.FillRectangle(br, ra);

                ra.Inflate(-2, -2);
                br.Color = c2;
                g.FillRectangle(br, ra);
            }
            else
            {
                br.Color = c2;
                g.FillRectangle(br, ra);
            }

            // With no ID, only the background is drawn; icons, text and measurements are skipped.
            if (!id.HasValue) return; // id not changed

            g.InterpolationMode = InterpolationMode.HighQualityBicubic; // 보간 사용
            g.SmoothingMode = SmoothingMode.HighQuality; // 비트맵 화질 설정
            g.PixelOffsetMode = PixelOffsetMode.Half;   // 가운데 정렬

            rt = rt.InflateLTRB(-5, 0, 0, 0);
            int wz1 = 0;                                // wz1: Element Width
            int wz2 = 0;                                // wz2: Element Upper Height

            // First icon row: lock state, then motor state. Advances are 16-2 and 16+0, so wz1
            // ends at 30 and wz2 at 16, the tallest icon. Slots with no image still take their
            // width, which keeps columns aligned.
            var gs1 = GetImagesRow1st(args);
            foreach (var ho in gs1)
            {
                if (ho.Image != null)
                {
                    var rt0 = RectangleFEx.CeilingEx(new PointF(rt.Left + wz1, rt.Y));
                    var rt1 = new Rectangle(rt0, new Size(ho.Width, ho.Height));
                    rt1.Inflate(-1, -1);
                    g.DrawImage(ho.Image, rt1);
                }

                wz1 += ho.Width + ho.OffsetX;

                if (wz2 < ho.Height) wz2 = ho.Height;
            }

            // A full-width panel puts mode and event icons together on the second row. A half
            // panel puts mode icons on the second row and events on a third row at wz2 + wz4, for
            // example 16 + 17 = 33.
            if (type == InnerAreaDirectionType.None)
            {
                var wz3 = 0;
                var gs2 = GetImagesRow2nd(args);
                foreach (var ho in gs2)
                {
                    if (ho.Image != null)
                    {
                        var rt0 = RectangleFEx.CeilingEx(new PointF(rt.Left + wz3, rt.Y + wz2));
                        var rt1 = new Rectangle(rt0, new Size(ho.Width, ho.Height));
                        rt1.Inflate(-1, -1);
                        g.DrawImage(ho.Image, rt1);
                    }

                    wz3 += ho.Width + ho.OffsetX;
                }
            }
            else
            {
                var wz3 = 0;
                var wz4 = 0;
                var gs2 = GetImagesRow2ndPartial(args);
                foreach (var ho in gs2)
                {
                    if (ho.Image != null)
                    {
                        var rt0 = RectangleFEx.CeilingEx(new PointF(rt.Left + wz3, rt.Y + wz2));
                        var rt1 = new Rectangle(rt0, new Size(ho.Width, ho.Height));
                        rt1.Inflate(-1, -1);
                        g.DrawImage(ho.Image, rt1);
                    }

                    wz3 += ho.Width + ho.OffsetX;

                    if (wz4 < ho.Height) wz4 = ho.Height;
                }

                {
                    var wz5 = 0;
                    var gs3 = GetImagesRow3rdPartial(args);
                    foreach (var ho in gs3)
                    {
                        if (ho.Image != null)
                        {
                            var rt0 = RectangleFEx.CeilingEx(new PointF(rt.Left + wz5, rt.Y + wz2 + wz4));
                            var rt1 = new Rectangle(rt0, new Size(ho.Width, ho.Height));
                            rt1.Inflate(-1, -1);
                            g.DrawImage(ho.Image, rt1);
                        }

                        wz5 += ho.Width + ho.OffsetX;
                    }
                }
            }

            // Rendering modes go back to defaults before text, so IDs, names and values are drawn
            // without the bitmap smoothing used for icons.
            g.InterpolationMode = InterpolationMode.Default; // 보간 제거
            g.SmoothingMode = SmoothingMode.Default;         // 비트맵 화질 정지
            g.PixelOffsetMode = PixelOffsetMode.Default;     // 오프셋 제거

            string msg;
            float txt;
            if (he)
            {
                // Both branches format the ID the same way; ID 7 gives "ID:07".
                msg = string.Format(ID_TEXT_FORMAT_SHORT, id.Value);
                txt = g.MeasureString(msg, FontID).Width;
            }
            else
            {
                msg = string.Format(ID_TEXT_FORMAT_SHORT, id.Value);
                txt = g.MeasureString(msg, FontID).Width;
            }

            // ID:##
            var rtVal = RectangleFEx.CeilingEx(RectangleFEx.IntersectEx(new RectangleF(rt.X + wz1, rt.Y, txt, wz2), ra));
            // Text rectangle runs to the panel's right edge, so the ID is left-aligned just after
            // the icons and vertically centred on the icon row.
            var rtFil = RectangleFEx.CeilingEx(new RectangleF(rt.X + wz1, rt.Y, rt.Width, wz2));

            br.Color = args.BackColor; // inner area title background color sync.
            g.FillRectangle(br, rtVal);

            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            br.Color = ForeColor;
            g.DrawString(msg, FontID, br, rtFil, sf);


            if (args.HasMeasure)
            {
                // Measurement box width: 150 for a full panel, 100 for a half.
                int minw = type == InnerAreaDirectionType.None ? 150 : 100;

                var hgt0 = (int)(Font.GetHeight(g.DpiY) * 2 + 0.5f);

                var x0 = rt.Left;
                var y0 = rt.Top + wz2 + 1;
                var x1 = rt.Right;
                var y1 = rt.Bottom;

                var rt0 = RectangleF.FromLTRB(x0, y0, x1, y1).CeilingEx();
                // A wider space is trimmed from the left, keeping the box flush right. For
                // example, a width of 230 gives xw 80, so X moves right by 80 and the width
                // becomes 150.
                if (rt0.Width > minw)
                {
                    var xw = rt0.Width - minw;
                    rt0.Width -= xw;
                    rt0.X += xw;
                }

                // The height is cut to hgt0 while keeping the bottom edge, so the box sits in the
                // bottom-right corner.
                var yh = rt0.Height - hgt0;
                rt0.Height -= yh;
                rt0.Y += yh;

                var rt1 = rt0.InflateLTRB(0, 0, -6, -6).Slice(new float[] { 1, 1 }, 6, new float[] { 1, 1 }, 0, false);

                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;

                using (var ft0 = new Font(Font.FontFamily, 8.0f))
                {
                    br.Color = Color.White;
                    g.FillRectangles(br, rt1);

                    br.Color = ForeColor;
                    UserShapeEx.DrawString(g, "Curr [%]", ft0, br, rt1[0], sf, true, false, false);
                    UserShapeEx.DrawString(g, string.Format("{0:f1}", args.Curr), Font, br, rt1[1], sf, true, false, false);

                    // The second line shows the first measurement present, in the order TCU, then
                    // Ig, then Igr. When none is present it shows "TCU [%]" with 0.0.
                    var keyAndValueForDisplay =
                        (args.Tcu.HasValue) ? new KeyValuePair<String, Single>("TCU [%]", args.Tcu.Value) :
                        (args.Ig.HasValue) ? new KeyValuePair<String, Single>("Ig [A]", args.Ig.Value) : 
                        (args.Igr.HasValue) ? new KeyValuePair<String,Single>("Igr [A]",args.Igr.Value) : 
                        new KeyValuePair<String, Single>("TCU [%]", 0.0f);

                    UserShapeEx.DrawString(g, keyAndValueForDisplay.Key, ft0, br, rt1[2], sf, true, false, false);
                    UserShapeEx.DrawString(g, string.Format("{0:f1}", keyAndValueForDisplay.Value), Font, br, rt1[3], sf, true, false, false);
                }
            }

            if (!String.IsNullOrWhiteSpace(na))
            {
                // The name spans from the end of the ID text to the right edge, two font lines
                // tall, right-aligned. Unlike the zero-area panel, it stays on one line and ends
                // with an ellipsis when too long.
                var rt5 = RectangleFEx.CeilingEx(RectangleF.FromLTRB(rt.Left + txt + wz1, rt.Top, rt.Right, rt.Top + Font.GetHeight(g.DpiY) * 2))
                    .InflateEx(-2, 0);

                using (var sf1 = sf.Clone() as StringFormat)
                {
                    sf1.Alignment = StringAlignment.Far;
                    sf1.LineAlignment = StringAlignment.Near;
                    sf1.Trimming = StringTrimming.EllipsisCharacter;
                    sf1.FormatFlags |= StringFormatFlags.NoWrap;

                    br.Color = c0;      // from inner area message
                    g.DrawString(na, FontName, br, rt5, sf1);
                }
            }

            return;
        }

        private IEnumerable<InnerImageInfo> GetImages(bool caution, bool alarm)
        {
            // Event icons for the main feeder are yielded only when the flag is true.
            if (caution) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventCaution);
            // Each entry is 14×14 with a -1 offset, so a second icon overlaps the first by one
            // pixel.
            if (alarm) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventAlarm);
        }

        private IEnumerable<InnerImageInfo> GetImagesRow1st(InnerAreaRequestDataEventArgs args)
        {
            //========================================================
            // Lock = 16 x 16 - 1 = 15
            //========================================================
            InnerAreaStateLock vLock = InnerAreaStateLock.Invalid;
            InnerAreaStateMotor vMotor = InnerAreaStateMotor.Invalid;

            // With null args both states stay Invalid, so the defaults below still return empty
            // slots of full width.
            if (args != null)
            {
                vLock = args.Lock;
                vMotor = args.Motor;
            }

            switch (vLock)
            {
                case InnerAreaStateLock.Lock:
                    yield return new InnerImageInfo(16, 16, -2, Resources.A2700_LCLock);
                    break;

                case InnerAreaStateLock.Unlock:
                    yield return new InnerImageInfo(16, 16, -2, Resources.A2700_LCUnlock);
                    break;

                case InnerAreaStateLock.NoLC:
                    yield return new InnerImageInfo(16, 16, -2, Resources.A2700_LCNone);
                    break;

                default:
                    // An unknown lock state still yields a 16×16 slot with no image, so the motor
                    // icon keeps its position.
                    yield return new InnerImageInfo(16, 16, -2, null);
                    break;
            }

            //========================================================
            // Motor = 16 x 16 - 1 = 15
            //========================================================
            switch (vMotor)
            {
                case InnerAreaStateMotor.NotReady:
                    yield return new InnerImageInfo(16, 16, +0, Resources.A2700_MotorFault);
                    break;

                case InnerAreaStateMotor.Stop:
                    yield return new InnerImageInfo(16, 16, +0, Resources.A2700_MotorStop);
                    break;

                case InnerAreaStateMotor.Start:
                    yield return new InnerImageInfo(16, 16, +0, Resources.A2700_MotorStart);
                    break;

                case InnerAreaStateMotor.Run:
                    yield return new InnerImageInfo(16, 16, +0, Resources.A2700_MotorRun);
                    break;

                default:
                    // An unknown motor state reserves its slot too; the caller's wz1 and wz2
                    // therefore always include both entries.
                    yield return new InnerImageInfo(16, 16, +0, null);
                    break;
            }
        }
        private IEnumerable<InnerImageInfo> GetImagesRow2nd(InnerAreaRequestDataEventArgs args)
        {
            //========================================================
            // Mode = 21 x 17 - 0 = 21
            //========================================================
            switch (args.Mode)
            {
                case InnerAreaStateMode.Local:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateModeLo);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;

                case InnerAreaStateMode.Remote:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateModeRe);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;

                case InnerAreaStateMode.MccLocLopRem:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccLo);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopRe);
                    break;

                case InnerAreaStateMode.MccRemLopRem:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccRe);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopRe);
                    break;

                case InnerAreaStateMode.MccLocLopLoc:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccLo);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopLo);
                    break;

                case InnerAreaStateMode.MccRemLopLoc:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccRe);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopLo);
                    break;

                default:
                    yield return new InnerImageInfo(21, 17, +0, null);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;
            }

            //========================================================
            // Event = 14 x 14 - 1 = 13
            //========================================================
            if ((args.Event).HasFlag(InnerAreaStateEvent.Caution)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventCaution);
            if ((args.Event).HasFlag(InnerAreaStateEvent.Alarm)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventAlarm);
            if ((args.Event).HasFlag(InnerAreaStateEvent.Fault)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventFault);
        }

        private IEnumerable<InnerImageInfo> GetImagesRow2ndPartial(InnerAreaRequestDataEventArgs args)
        {
            //========================================================
            // Mode = 21 x 17 - 0 = 21
            //========================================================
            switch (args.Mode)
            {
                case InnerAreaStateMode.Local:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccLo);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;

                case InnerAreaStateMode.Remote:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccRe);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;

                case InnerAreaStateMode.MccLocLopRem:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccLo);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopRe);
                    break;

                case InnerAreaStateMode.MccRemLopRem:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccRe);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopRe);
                    break;

                case InnerAreaStateMode.MccLocLopLoc:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccLo);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopLo);
                    break;

                case InnerAreaStateMode.MccRemLopLoc:
                    yield return new InnerImageInfo(21, 17, +0, Resources.A2700_StateMccRe);
                    yield return new InnerImageInfo(21, 17, +2, Resources.A2700_StateLopLo);
                    break;

                default:
                    yield return new InnerImageInfo(21, 17, +0, null);
                    yield return new InnerImageInfo(21, 17, +2, null);
                    break;
            }
        }
        private IEnumerable<InnerImageInfo> GetImagesRow3rdPartial(InnerAreaRequestDataEventArgs args)
        {
            //========================================================
            // Event = 14 x 14 - 1 = 13
            //========================================================
            if ((args.Event).HasFlag(InnerAreaStateEvent.Caution)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventCaution);
            if ((args.Event).HasFlag(InnerAreaStateEvent.Alarm)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventAlarm);
            if ((args.Event).HasFlag(InnerAreaStateEvent.Fault)) yield return new InnerImageInfo(14, 14, -1, Resources.A2700_EventFault);
        }

        private void UpdateInnerAreas()
        {
            // Slot height is the padded client height divided by twice the row count, and the
            // column width is half the padded width. For example, a height of 420 with 20 vertical
            // padding and 10 rows gives 20 pixels per slot.
            var pxH = 1.0f * (Height - Padding.Vertical) / (2 * _rowCount);
            var pxW = 1.0f * (Width - Padding.Horizontal) / 2;

            // Only available areas supply ratios, in list order, and their ratio and split flag
            // are read back below. Unavailable entries are skipped, so a leftover block from an
            // earlier layout does not claim slots again.
            var li = _listArea.Where(f => f.IsAvailable)
                .Select(f => new gy<int, bool>(f.Ratio, f.IsSplit)).ToList();

            var ls = new List<InnerAreaTwo>();

            // i counts slots used and j indexes areas; the loop ends once all 2×_rowCount slots
            // are assigned. Past the end of the list, j gets a default entry of minimum size, so
            // the grid is always filled completely.
            for (int i = 0, j = 0; i < 2 * _rowCount; j++)
            {
                var n = li.ElementAtOrDefault(j) ?? new gy<int, bool>(InnerArea.MINIMUM_SIZE, false);

                var m = n.Ratio;
                // A zero or negative ratio is treated as the minimum size.
                if (!(m > 0)) m = InnerArea.MINIMUM_SIZE;

                // Unit Scale : "1","2";         Duplicated Scale : "4" <=
                var e = InnerArea.SPLIT_SIZE_LIST.Contains(m) && n.IsSplit;

                //----------------------------------------
                // Dynamic Scale
                //----------------------------------------
                if (m <= (2 * _rowCount) - i)
                {
                    var rt0 = new RectangleF(Padding.Left, Padding.Top + (i * pxH), 2 * pxW, m * pxH);
                    var rt1 = RectangleF.Empty; // wide1
                    var rt2 = RectangleF.Empty; // wide2

                    // Halves are one column wide each, side by side, over the same vertical span
                    // as the whole area.
                    if (e)
                    {
                        rt1 = new RectangleF(Padding.Left, Padding.Top + (i * pxH), 1 * pxW, m * pxH);
                        rt2 = new RectangleF(Padding.Left + pxW, Padding.Top + (i * pxH), 1 * pxW, m * pxH);
                    }

                    // Existing area objects are reused by position so their selection and hover
                    // state survive a relayout; new ones are created only past the end of the
                    // list.
                    var inner = _listArea.ElementAtOrDefault(j);
                    if (inner == null)
                    {
                        inner = new InnerAreaTwo(rt0, m, e, true);     // input weight, not index
                    }
                    else
                    {
                        inner.Rect = rt0;
                        inner.Ratio = m;
                        inner.IsSplit = e;
                        inner.IsAvailable = true;
                        inner.IsDirty = false; // isDirty may be true on restartup!!!
                    }

                    inner.RectLeft = rt1;
                    inner.RectRight = rt2;
                    // Records the starting slot, not the position in the list.
                    inner.WeightedIndex = i;
                    ls.Add(inner);
                }
                //----------------------------------------
                // Fixed Scale
                //----------------------------------------
                else
                {
                    // The last area is squeezed into the slots that are left and is never split.
                    // If fewer slots remain than the minimum size, it is marked unavailable and
                    // painted as a grey block.
                    m = (2 * _rowCount) - i;
                    bool en = m >= InnerAreaTwo.MINIMUM_SIZE;

                    var rt0 = new RectangleF(Padding.Left, Padding.Top + (i * pxH), 2 * pxW, m * pxH);

                    var inner = _listArea.ElementAtOrDefault(j);
                    if (inner == null)
                    {
                        inner = new InnerAreaTwo(rt0, m, false, en);
                    }
                    else
                    {
                        inner.Rect = rt0;
                        inner.Ratio = m;
                        inner.IsSplit = false; // input weight, not index
                        inner.IsAvailable = en;
                        inner.IsDirty = false; // isDirty may be true on restartup!!!
                    }

                    inner.RectLeft = RectangleF.Empty;
                    inner.RectRight = RectangleF.Empty;
                    inner.WeightedIndex = i;
                    ls.Add(inner);
                }

                // Advances by the slots consumed; the fixed branch always brings i to exactly
                // 2×_rowCount, which ends the loop.
                i += m;
            }

            // The collection is replaced with the freshly laid-out list. Areas beyond the last one
            // laid out are left out of it.
            _listArea.Renew(ls);
        }

        private void SetMouseCapture()
        {
            // Starts a capture anchored at the current pointer position; OnMouseMove then ignores
            // movement until the pointer leaves RADIUS_CAPTURE_END.
            _capture = true;
            _location = this.PointToClient(MousePosition);
        }

        internal void UpdateMouseCapture()
        {
            // Moves the anchor only; it does not turn capture on or off.
            _location = this.PointToClient(MousePosition);
        }

        public void SetSelection(InnerAreaTwo[] innerArea)
        {
            // Every area is set, so areas not in the array are deselected; membership uses the
            // array's Contains.
            foreach (InnerAreaTwo inner in Area) inner.IsSelected = innerArea.Contains(inner);

            // Flags a relayout as well as a repaint, so the next paint rebuilds the rectangles
            // before drawing.
            _needUpdate = true;
            Invalidate();
        }

        public void ClearSelection()
        {
            foreach (InnerAreaTwo inner in Area)
            {
                inner.IsSelected = false;
            }

            _needUpdate = true;
            Invalidate();
        }

        public void ClearActive()
        {
            foreach (InnerAreaTwo inner in Area)
            {
                // Clears hover on every area regardless of capture, unlike OnMouseLeave.
                inner.IsOver = false;
            }

            _needUpdate = true;
            Invalidate();
        }

        // 이벤트 플래그 변경시
        public event EventHandler<InnerAreaRequestSummaryEventArgs> OnRequestSummary;

        /// <summary>
        /// One stacked row of a summary legend group; the act lambda in OnPaintHandlerInner_Zero
        /// uses Height to advance and skips drawing when IsMargin is set.
        /// </summary>
        private class LegendElement
        {
            /// <summary>
            /// Applied to the icon square; negative values shrink it, for example -2 turns a
            /// 16-pixel icon into 12.
            /// </summary>
            public Size Inflation { get; set; }
            public String Text { get; set; }
            public Image Image { get; set; }
            public Int32 Count { get; set; }
            public Int32 Height { get; set; }
            public Boolean IsMargin { get; set; }

            public LegendElement()
            {
                Inflation = default(Size);
                Text = string.Empty;
                Image = null;
                Count = 0;
                Height = 0;
                IsMargin = false;
            }
        }

        /// <summary>
        /// A slot in an icon row: Width and Height are the drawn size, and the painters advance by
        /// Width + OffsetX, so a negative offset overlaps the next icon. A null Image reserves
        /// space without drawing.
        /// </summary>
        private sealed class InnerImageInfo
        {
            public Int32 Width { get; set; }
            public Int32 Height { get; set; }
            public Int32 OffsetX { get; set; }
            public Image Image { get; set; }

            /// <summary>
            /// Shorthand for a slot with no extra offset, so it advances by exactly its width.
            /// </summary>
            public InnerImageInfo(Int32 w, Int32 h, Image img)
                : this(w, h, 0, img) { }

            public InnerImageInfo(Int32 w, Int32 h, Int32 x, Image img)
            {
                Width = w;
                Height = h;
                OffsetX = x;
                Image = img;
            }
        }
    }
}
