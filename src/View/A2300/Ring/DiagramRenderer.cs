/*
 * Lays out and paints a diagram of state blocks on a 7 by 7 cell grid centered in a control, and
 * maps mouse points back to the block under them. PaintLayout computes the grid size and centering
 * offset, then paints the center block and each side. Each side turns a walk of DrawLocation cells
 * from GetNext into pixel rectangles and hands them to PaintLayout_SideCommon, which paints
 * blocks, hatches unused cells and joins consecutive cells with arrows built by the GetPointCase
 * routines. Painting writes each drawn block's HitArea, and HitTest reads only that, so hit
 * testing reflects the last paint. SetData and ClearData replace the DataBlock that the next paint
 * and hit test use.
 */
namespace LanvoNix.View.A2300.Ring
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    public class DiagramRenderer
    {
        #region [ Parameter ]

        /// <summary>
        /// With the center at column 3, row 3, the grid has three cells on every side of it.
        /// </summary>
        private readonly static int _columnCount = 7;

        private readonly static int _rowCount = 7;

        /// <summary>
        /// With the margins, one cell is 116 by 68 pixels (100+8+8 wide, 40+14+14 tall), since
        /// _unitGrid adds nothing.
        /// </summary>
        private readonly static Size _unitSize = new Size(100, 40);

        private readonly static Padding _unitMargin = new Padding(8, 14, 8, 14);

        private readonly static int _unitGrid = 0;

        /// <summary>
        /// Gap in pixels between a box edge and the point where an arrow starts or ends.
        /// </summary>
        private readonly static int _lineMargin = 2;

        /// <summary>
        /// These are static, so their Rect values are rewritten on every paint and shared by all
        /// renderers; each center location is index 0 of its side's arrow chain.
        /// </summary>
        private readonly static DrawLocation _centerForLeft  = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);

        private readonly static DrawLocation _centerForRight = new DrawLocation(3, 3, SideType.Left , FlowType.TopDown);

        /// <summary>
        /// The side painters copy these before walking, so these two objects never move and never
        /// get a Rect.
        /// </summary>
        private readonly static DrawLocation _left  = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);

        private readonly static DrawLocation _right = new DrawLocation(3, 3, SideType.Left , FlowType.TopDown);


        /// <summary>
        /// GetItems walks 23 steps and the first 3 are dropped, leaving 20 slots per side; the
        /// cells reached by the first three steps from the center stay out of the chain.
        /// </summary>
        private readonly static int _maxStacks  = 20;

        private readonly static int _skipStacks = 3;

        #endregion [ Parameter ]


        #region [ Member ]

        /// <summary>
        /// Holds the result of DataBlock.Empty() until SetData replaces it.
        /// </summary>
        private DataBlock DataBlock { get; set; }

        /// <summary>
        /// Both are recomputed at the start of each PaintLayout and read by every cell position
        /// calculation after it.
        /// </summary>
        private Size _size    = new Size();

        private Point _offset = new Point();

        #endregion [ Member ]


        #region [ Constructor ]

        public DiagramRenderer()
        {
            DataBlock = DataBlock.Empty();
        }

        #endregion [ Constructor ]

        /// <summary>
        /// Gathers the center block, if any, and both side lists, and returns a block whose HitArea
        /// contains the point, or null when none does.
        /// </summary>
        public StateBlock HitTest(Point mouseLocation)
        {
            List<StateBlock> items = new List<StateBlock>();
            if (DataBlock.Center != null) items.Add(DataBlock.Center);

            items.AddRange(DataBlock.Left);
            items.AddRange(DataBlock.Right);

            var result = (from pf in items.AsParallel().WithDegreeOfParallelism(16)
                          where pf.HitArea.Contains(mouseLocation)
                          select pf).FirstOrDefault();

            return result;
        }

        public void PaintLayout(Control ctrl, Graphics g)
        {
            // 116*7 = 812 by 68*7 = 476 pixels; subtracting _unitGrid would remove a trailing gap,
            // which is zero here.
            _size = new Size(
            (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * _columnCount - _unitGrid,
            (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * _rowCount - _unitGrid);

            // On a control smaller than 812 by 476 the offset goes negative and the grid runs past
            // both edges.
            _offset = new Point(
                (ctrl.Width - _size.Width) / 2,
                (ctrl.Height - _size.Height) / 2);

            // The side chains draw their first arrow out of the center cell, whose rectangle each
            // side painter recomputes itself.
            PaintLayout_Center(ctrl, g);

            PaintLayout_SideLeft(ctrl, g);

            PaintLayout_SideRight(ctrl, g);
        }

        private void PaintLayout_Center(Control ctrl, Graphics g)
        {
            DrawLocation center = _centerForLeft;

            // Column times 116 plus offset plus the 8-pixel left margin; for the center that is
            // 356 + _offset.X, and y is 3*68 + 14 = 218 + _offset.Y.
            int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) /* unit rect */
                  * center.X + _offset.X + _unitMargin.Left;

            int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) /* unit rect */
                  * center.Y + _offset.Y + _unitMargin.Top;

            // One pixel smaller than the unit size because DrawRectangle draws one pixel wider and
            // taller than the rectangle, so the outline covers exactly 100 by 40.
            center.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);

            if (DataBlock.Center != null)
            {
                DataBlock.Center.HitArea = center.Rect;

                DataBlock.Center.PaintCenter(g, center.Rect, ctrl.Font, false, false);

                // A dashed frame 3 pixels outside the box; the dash pattern is 3 on, 2 off, in pen
                // widths.
                var outer = center.Rect;
                outer.Inflate(3, 3);

                using (Pen boundary = new Pen(SystemColors.ActiveBorder))
                {
                    boundary.DashStyle = DashStyle.Custom;
                    boundary.DashPattern = new float[] { 3, 2 };
                    g.DrawRectangle(boundary, outer);
                }

                // Only side blocks whose IsSwitch is false are counted for the numbers shown
                // beside the center.
                int count1 = DataBlock.Left.Where(f => !f.IsSwitch).Count();
                int count2 = DataBlock.Right.Where(f => !f.IsSwitch).Count();

                using (SolidBrush brush = new SolidBrush(DataBlock.Center.ForeColor))
                using (StringFormat far = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                using (StringFormat near = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
                {
                    // Both label boxes are 28 pixels wide (_unitMargin.Vertical) and span the
                    // upper half of the frame; the left count is right-aligned against the frame,
                    // the right count left-aligned.
                    var rect1 = Rectangle.FromLTRB(outer.Left - _unitMargin.Vertical, outer.Top, outer.Left, (outer.Top + outer.Bottom) / 2);
                    var rect2 = Rectangle.FromLTRB(outer.Right, outer.Top, outer.Right + _unitMargin.Vertical, (outer.Top + outer.Bottom) / 2);

                    g.DrawString(count1.ToString(), ctrl.Font, brush, rect1, far);
                    g.DrawString(count2.ToString(), ctrl.Font, brush, rect2, near);
                }
            }
            else
            {
                // With no center block only the empty cell outline is drawn and the counts are
                // skipped.
                g.DrawRectangle(SystemPens.ActiveBorder, center.Rect);
            }
        }

        private void PaintLayout_SideLeft(Control ctrl, Graphics g)
        {
            DrawLocation center = _centerForLeft;
            // Walks a copy of _left across 7 columns, keeping 20 cells, then puts the center at
            // index 0 so that block i of the side list lands in cell i+1.
            var repeatEnum = new DrawLocation(_left)
                .GetItems(_columnCount, _maxStacks + _skipStacks)
                .Skip(_skipStacks);
            var rotateEnum = repeatEnum.ToList();
            rotateEnum.Insert(0, center);

            // Same cell-to-pixel formula as the center, applied to every location including the
            // center itself.
            rotateEnum.AsParallel().WithDegreeOfParallelism(16).ForAll(curr => {
                int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) /* unit rect */
                      * curr.X + _offset.X + _unitMargin.Left;
                int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) /* unit rect */
                      * curr.Y + _offset.Y + _unitMargin.Top;
                curr.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);
            });

            PaintLayout_SideCommon(g, ctrl.Font, center, rotateEnum, DataBlock.Left, DataBlock.HasRing);
        }

        private void PaintLayout_SideRight(Control ctrl, Graphics g)
        {
            DrawLocation center = _centerForRight;
            // The right center's Rect is set only by the loop below, not by PaintLayout_Center.
            var repeatEnum = new DrawLocation(_right)
                .GetItems(_columnCount, _maxStacks + _skipStacks)
                .Skip(_skipStacks);
            var rotateEnum = repeatEnum.ToList();
            rotateEnum.Insert(0, center);

            rotateEnum.AsParallel().WithDegreeOfParallelism(16).ForAll(curr => {
                int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) /* unit rect */
                      * curr.X + _offset.X + _unitMargin.Left;
                int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) /* unit rect */
                      * curr.Y + _offset.Y + _unitMargin.Top;
                curr.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);
            });

            PaintLayout_SideCommon(g, ctrl.Font, center, rotateEnum, DataBlock.Right, DataBlock.HasRing);
        }

        /// <summary>
        /// At index i, paints block i-1 in cell i (index 0 is the center and is skipped) or hatches
        /// the cell when no block exists, then draws an arrow from cell i to cell i+1 if block i
        /// exists. With 2 blocks, cells 1 and 2 hold them, arrows run center to 1 to 2, and cells 3
        /// to 20 are hatched.
        /// </summary>
        private void PaintLayout_SideCommon(Graphics g, Font font, DrawLocation centerLoc, List<DrawLocation> listLoc, List<StateBlock> listBlock, bool hasRing)
        {
            using (Pen pen = new Pen(Color.Red, 1f))
            using (GraphicsPath path = new GraphicsPath())
            using (HatchBrush hb = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.SkyBlue, Color.White))
            {
                // Two arms from the line end, each about 5.2 units long at 30 degrees to the line,
                // form an open V arrowhead scaled by the pen width.
                path.AddLine(0f, 0f, 2.598f, -4.5f);
                path.AddLine(0f, 0f, -2.598f, -4.5f);
                pen.CustomEndCap = new CustomLineCap(null, path);

                // Only the last block of the list can be painted in ring form, and only when
                // hasRing is set.
                var checkLastEmpty = listBlock.LastOrDefault();
                for (int i = 0; i < listLoc.Count; i++)
                {
                    StateBlock downs = listBlock.ElementAtOrDefault(i - 1);

                    // Boxes are drawn with default modes and arrows with anti-aliasing; the modes
                    // switch on each pass and are reset after the loop.
                    g.SmoothingMode = SmoothingMode.Default;
                    g.InterpolationMode = InterpolationMode.Default;
                    DrawLocation currl = listLoc.ElementAtOrDefault(i);
                    if (currl != null && currl != centerLoc)
                    {
                        if (downs != null)
                        {
                            downs.HitArea = currl.Rect;

                            var isRing = hasRing && checkLastEmpty != null && checkLastEmpty == downs;

                            // The fourth argument is true when the cell's Head is Right.
                            downs.PaintCenter(g, currl.Rect, font, currl.Head == SideType.Right, isRing);
                        }
                        else
                        {
                            // Adds back the one-pixel shrink so the fill covers the whole 100 by
                            // 40 box.
                            var rectg = currl.Rect;
                            rectg.Width += 1;
                            rectg.Height += 1;

                            g.FillRectangle(hb, rectg);
                        }
                    }

                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.InterpolationMode = InterpolationMode.Bicubic;
                    DrawLocation nextl = listLoc.ElementAtOrDefault(i + 1);
                    // The last cell has no successor, so no arrow leaves it.
                    if (nextl == null)
                        continue;

                    var nexts = listBlock.ElementAtOrDefault(i);
                    // No arrow is drawn into a cell that has no block.
                    if (nexts == null)
                        continue;

                    if (currl.Head == nextl.Head)
                    {
                        // With matching heads, a move to larger X for Left or smaller X for Right
                        // gets a straight line on one row or a jog between rows; any other move,
                        // including no change in X, goes to Case5.
                        if (currl.Head == SideType.Left && currl.X < nextl.X
                         || currl.Head == SideType.Right && currl.X > nextl.X)
                        {
                            if (currl.Y == nextl.Y)
                            {
                                g.DrawLines(pen, GetPointCase1(currl, nextl));
                            }
                            else
                            {
                                g.DrawLines(pen, GetPointCase2(currl, nextl));
                            }
                        }
                        else
                        {
                            g.DrawLines(pen, GetPointCase5(currl, nextl));
                        }
                    }
                    else
                    {
                        // When the head changes, a move within one row loops half a cell along
                        // Flow, a move within one column jogs, and anything else uses Case3.
                        if (currl.Y == nextl.Y)
                        {
                            g.DrawLines(pen, GetPointCase4(currl, nextl));
                        }
                        else if (currl.X == nextl.X)
                        {
                            g.DrawLines(pen, GetPointCase2(currl, nextl));
                        }
                        else
                        {
                            g.DrawLines(pen, GetPointCase3(currl, nextl));
                        }
                    }
                }
            }

            g.SmoothingMode = SmoothingMode.Default;
            g.InterpolationMode = InterpolationMode.Default;
        }

        /// <summary>
        /// Start anchor is curr's left edge minus 2 when its Head is Right, else its right edge
        /// plus 2; end anchor is next's left edge minus 2 when its Head is Left, else its right
        /// edge plus 2; both sit at box middle, Top + 19.
        /// </summary>
        private Point[] GetPointCase1(DrawLocation curr, DrawLocation next)
        {
            Point currPt = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);

            Point nextPt1 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            return new Point[] { currPt, nextPt1 };
        }

        /// <summary>
        /// Head values act as signed multipliers, so each stub goes 8 pixels (16/2) out on the side
        /// its head sets, giving four points: anchor, stub, stub, anchor.
        /// </summary>
        private Point[] GetPointCase2(DrawLocation curr, DrawLocation next)
        {
            Point currPt = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);

            Point nextPt1 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point currPt1 = currPt;
            // 중간점으로 변경
            currPt1.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);

            Point nextPt0 = nextPt1;
            nextPt0.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

            // Moves the first stub onto next's stub X so the middle segment is vertical.
            currPt1.X = nextPt0.X;
            return new Point[] { currPt, currPt1, nextPt0, nextPt1 };
        }

        /// <summary>
        /// Both stubs are offset by next.Head, then both take the smaller X when next's Head is
        /// Left and the larger when Right, so the vertical segment lies beyond both stubs.
        /// </summary>
        private Point[] GetPointCase3(DrawLocation curr, DrawLocation next)
        {
            Point currPt = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);

            Point nextPt1 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point currPt1 = currPt;
            // 중간점으로 변경
            currPt1.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

            Point nextPt0 = nextPt1;
            nextPt0.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

            if (next.Head == SideType.Left)
            {
                if (currPt1.X < nextPt0.X)
                    nextPt0.X = currPt1.X;
                else
                    currPt1.X = nextPt0.X;
            }
            else
            {
                if (currPt1.X > nextPt0.X)
                    nextPt0.X = currPt1.X;
                else
                    currPt1.X = nextPt0.X;
            }
            
            return new Point[] { currPt, currPt1, nextPt0, nextPt1 };
        }

        /// <summary>
        /// After the stubs, each point moves (40+28)/2 = 34 pixels vertically by its own Flow sign,
        /// and copying next's Y makes the horizontal run level, giving six points.
        /// </summary>
        private Point[] GetPointCase4(DrawLocation curr, DrawLocation next)
        {
            Point currPt0 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);

            Point nextPt1 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point currPt1 = currPt0;
            // 수평거리의 반값 중간점으로 변경
            currPt1.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);

            Point nextPt0 = nextPt1;
            // 수평거리의 반값 중간점으로 변경
            nextPt0.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

            Point currPt2 = currPt1;
            Point nextPt2 = nextPt0;

            // 수직거리의 반값 중간점으로 변경
            currPt2.Offset(0, (int)curr.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);
            nextPt2.Offset(0, (int)next.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);

            currPt2.Y = nextPt2.Y;

            return new Point[] { currPt0, currPt1, currPt2, nextPt2, nextPt0, nextPt1 };
        }

        /// <summary>
        /// Detours 34 pixels vertically: stubs at y 100 and 168 become 134 and 134, running through
        /// the gap between rows; with equal Y the else branch applies and the run lands 34 below
        /// the row.
        /// </summary>
        private Point[] GetPointCase5(DrawLocation curr, DrawLocation next)
        {
            Point currPt0 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);

            Point nextPt1 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point currPt1 = currPt0;
            // 수평거리의 반값 중간점으로 변경
            currPt1.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);

            Point nextPt0 = nextPt1;
            // 수평거리의 반값 중간점으로 변경
            nextPt0.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

            Point currPt2 = currPt1;
            Point nextPt2 = nextPt0;

            if (currPt2.Y < nextPt2.Y)
            {
                // 수직거리의 반값 중간점으로 변경
                currPt2.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
                nextPt2.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            }
            else
            {
                // 수직거리의 반값 중간점으로 변경
                currPt2.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
                nextPt2.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
            }
            
            currPt2.Y = nextPt2.Y;

            return new Point[] { currPt0, currPt1, currPt2, nextPt2, nextPt0, nextPt1 };
        }

        /// <summary>
        /// The next PaintLayout and HitTest use the result of DataBlock.Empty().
        /// </summary>
        public void ClearData()
        {
            DataBlock = DataBlock.Empty();
        }

        /// <summary>
        /// The block is used as given, and later paints write HitArea into its blocks.
        /// </summary>
        public void SetData(DataBlock r)
        {
            DataBlock = r;
        }
    }
}
