/*
 * Lays out a state diagram on a fixed 7×7 cell grid centred in a control. It paints one centre
 * block and then two winding paths of side blocks, with red arrows linking neighbouring cells.
 * PaintLayout must run before HitTest, because painting is what stores each block's HitArea.
 * SetData and ClearData swap the whole DataBlock, and the next paint picks up the new data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace LanvoNix.View.A3700.Ring
{
	public class DiagramRenderer
	{
		/// <summary>
		/// Starts as DataBlock.Empty(), so painting and hit-testing have lists to walk before any
		/// SetData call.
		/// </summary>
		DataBlock DataBlock { get; set; }

		public DiagramRenderer()
		{
			this.DataBlock = DataBlock.Empty();
		}

		/// <summary>
		/// Collects the centre (if present), then the left and right blocks, and returns one whose
		/// HitArea contains the point, or null if none does. HitArea values come from the last
		/// paint.
		/// </summary>
		public StateBlock HitTest(Point mouseLocation)
		{
			var allBlocks = new List<StateBlock>();
			if (DataBlock.Center != null)
				allBlocks.Add(DataBlock.Center);
			allBlocks.AddRange(DataBlock.Left);
			allBlocks.AddRange(DataBlock.Right);
			var block =
				(from f in allBlocks.AsParallel().WithDegreeOfParallelism(16) where f.HitArea.Contains(mouseLocation) select f)
					.FirstOrDefault();
			return block;
		}

		#region 그리는 데 필요한 각종 데이터들...

		/// <summary>
		/// The grid is 7×7 cells. Each cell pitch is the unit size plus its margin: 100+16 wide and
		/// 40+28 high.
		/// </summary>
		static int _columnCount = 7;
		static int _rowCount = 7;
		static Size _unitSize = new Size(100, 40);
		static Padding _unitMargin = new Padding(8, 14, 8, 14);
		static int _unitGrid = 0;
		static int _lineMargin = 2;
		/// <summary>
		/// These static locations are shared by every renderer instance. Both centre entries sit at
		/// cell (3,3), and painting writes each one's Rect into that shared object.
		/// </summary>
		static DrawLocation _centerForLeft = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);
		static DrawLocation _centerForRight = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);
		static DrawLocation _left = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);
		static DrawLocation _right = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);

		Size _size = new Size();
		Point _offset = new Point();

		#endregion

		/// <summary>
		/// The side paths are generated 23 steps long, and the first 3 steps are dropped, leaving
		/// 20 side cells per side.
		/// </summary>
		static int _maxStacks = 20;
		static int _skipStacks = 3;

		public void PaintLayout(Control ctrl, Graphics g)
		{
			// With the current fields this gives (116×7, 68×7) = 812×476 pixels.
			_size = new Size(
				(_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * _columnCount - _unitGrid,
				(_unitSize.Height + _unitMargin.Vertical + _unitGrid) * _rowCount - _unitGrid);

			// Half the spare space on each axis, so the grid is centred. It goes negative when the
			// control is smaller than the grid.
			_offset = new Point(
					(ctrl.Width - _size.Width) / 2,
					(ctrl.Height - _size.Height) / 2);

			PaintLayout_Center(ctrl, g);
			PaintLayout_SideLeft(ctrl, g);
			PaintLayout_SideRight(ctrl, g);
		}

		void PaintLayout_Center(Control ctrl, Graphics g)
		{
			var curr = _centerForLeft;
			// For cell (3,3): x = 116×3 + offset.X + 8 = 356 + offset.X and y = 68×3 + offset.Y +
			// 14 = 218 + offset.Y. The rect is one pixel smaller than the unit, 99×39.
			int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
			int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
			curr.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);

			if (this.DataBlock.Center != null)
			{
				this.DataBlock.Center.HitArea = curr.Rect;
				this.DataBlock.Center.PaintCenter(g, curr.Rect, ctrl.Font, false, false);
				var rect = curr.Rect;
				rect.Inflate(3, 3);

				using (var pen = new Pen(SystemColors.ActiveBorder))
				{
					pen.DashStyle = DashStyle.Custom;
					pen.DashPattern = new float[] { 3, 2 };
					g.DrawRectangle(pen, rect);
				}
				// Counts exclude blocks flagged IsSwitch. They are drawn left and right of the
				// dashed box.
				var totalLeft = this.DataBlock.Left.Where(f => !f.IsSwitch).Count();
				var totalRight = this.DataBlock.Right.Where(f => !f.IsSwitch).Count();
				using (var brush = new SolidBrush(this.DataBlock.Center.ForeColor))
				using (var sfl = new StringFormat() {Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center})
				using (var sfr = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
				{

					// Each label box is 28 pixels wide, lies just outside the dashed box, and
					// spans only its top half.
					var rectLeft = Rectangle.FromLTRB(rect.Left - _unitMargin.Vertical, rect.Top, rect.Left, (rect.Top + rect.Bottom) / 2);
					var rectRight = Rectangle.FromLTRB(rect.Right, rect.Top, rect.Right + _unitMargin.Vertical, (rect.Top + rect.Bottom) / 2);
					g.DrawString(totalLeft.ToString(), ctrl.Font, brush, rectLeft, sfl);
					g.DrawString(totalRight.ToString(), ctrl.Font, brush, rectRight, sfr);
				}
			}
			else
			{
				// With no centre block, only an outline of the empty cell is drawn.
				g.DrawRectangle(SystemPens.ActiveBorder, curr.Rect);
			}
		}
		void PaintLayout_SideLeft(Control ctrl, Graphics g)
		{
			var start = _centerForLeft;
			// Copying _left leaves the shared static untouched; GetItems then steps outward from
			// cell (3,3).
			List<DrawLocation> list = new DrawLocation(_left).GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
			// The centre goes at index 0, so list position i later receives block i-1 of the
			// side's list.
			list.Insert(0, start);
			// Each item only writes its own Rect, using the same cell-to-pixel formula as the
			// centre.
			list.AsParallel().WithDegreeOfParallelism(16).ForAll((curr) =>
			{
				int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
				int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
				curr.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);
			});
			PaintLayout_SideCommon(g, ctrl.Font, start, list, this.DataBlock.Left, this.DataBlock.HasRing);
		}
		void PaintLayout_SideRight(Control ctrl, Graphics g)
		{
			var start = _centerForRight;
			List<DrawLocation> list = new DrawLocation(_right).GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
			list.Insert(0, start);
			list.AsParallel().WithDegreeOfParallelism(16).ForAll((curr) =>
			{
				int x = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
				int y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
				curr.Rect = new Rectangle(x, y, _unitSize.Width - 1, _unitSize.Height - 1);
			});
			PaintLayout_SideCommon(g, ctrl.Font, start, list, this.DataBlock.Right, this.DataBlock.HasRing);
		}

		void PaintLayout_SideCommon(Graphics g, Font font, DrawLocation centerLoc, List<DrawLocation> listLoc, List<StateBlock> listBlock, bool hasRing)
		{
			using (var cap = new Pen(Color.Red, 1))
			using (var hat = new GraphicsPath())
			using (var brshLast = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.SkyBlue, Color.White))
			{

				// Two strokes from the line end form the arrowhead. Each is about 5.2 pixels long
				// and 30 degrees off the line's axis.
				hat.AddLine(0, 0, 2.598f, -4.5f);
				hat.AddLine(0, 0, -2.598f, -4.5f);
				cap.CustomEndCap = new CustomLineCap(null, hat);

				StateBlock last = listBlock.LastOrDefault();
				// Each pass paints the cell at index i, then draws the arrow from cell i to cell
				// i+1.
				for (int i = 0; i < listLoc.Count; i++)
				{
					// ElementAtOrDefault returns null for index -1 and for indexes past the end,
					// so cells with no block fall through to the hatched fill.
					var prev = listBlock.ElementAtOrDefault(i - 1);
					g.SmoothingMode = SmoothingMode.Default;
					g.InterpolationMode = InterpolationMode.Default;
					var curr = listLoc.ElementAtOrDefault(i);
					if (curr != null && curr != centerLoc)
					{
						if (prev != null)
						{
							prev.HitArea = curr.Rect;
							// The ring-end flag goes only to the last block of this side, and only
							// when the data has a ring.
							bool isRingEnd = hasRing && last != null && last == prev;
							prev.PaintCenter(g, curr.Rect, font, curr.Head == SideType.Right, isRingEnd);
						}
						else
						{
							// Rect is one pixel smaller than the unit, so the fill is widened by
							// one to cover the whole cell.
							var rect = curr.Rect;
							rect.Width += 1;
							rect.Height += 1;
							g.FillRectangle(brshLast, rect);
						}
					}

					// Blocks are painted with default quality, while arrows are antialiased.
					g.SmoothingMode = SmoothingMode.AntiAlias;
					g.InterpolationMode = InterpolationMode.Bicubic;
					var next = listLoc.ElementAtOrDefault(i + 1);
					if (next == null)
						continue;

					// An arrow into cell i+1 is drawn only if block i exists, because that block
					// is painted there on the next pass. The last drawn block therefore gets no
					// outgoing arrow.
					var block = listBlock.ElementAtOrDefault(i);
					if (block == null)
						continue;

					// The arrow shape is chosen by comparing heads and positions of the two cells.
					if (curr.Head == next.Head)
					{
						if (curr.Head == SideType.Left && curr.X < next.X || curr.Head == SideType.Right && curr.X > next.X)
						{
							// 같은 방향에서 겹침으로 이어진 케이스
							if (curr.Y == next.Y)
							{
								g.DrawLines(cap, GetPointCase1(curr, next));
							}
							else
							{
								g.DrawLines(cap, GetPointCase2(curr, next));
							}
						}
						else
						{
							// 같은 방향에서 우회로 이어짐
							g.DrawLines(cap, GetPointCase5(curr, next));
						}
					}
					else
					{
						if (curr.Y == next.Y)
						{
							// 반대 방향으로 직선으로 이어짐
							g.DrawLines(cap, GetPointCase4(curr, next));
						}
						else if (curr.X == next.X)
						{
							// 반대 방향으로 직선으로 겹침
							g.DrawLines(cap, GetPointCase2(curr, next));
						}
						else
						{
							// 반대 방향으로 엇갈려 이어짐
							g.DrawLines(cap, GetPointCase3(curr, next));
						}
					}
				}
			}
			g.SmoothingMode = SmoothingMode.Default;
			g.InterpolationMode = InterpolationMode.Default;
		}

		#region 화살표 그리는 좌표값을 얻는 함수...
		/// <summary>
		/// Each endpoint sits 2 pixels outside a vertical edge of its cell, at mid-height. The edge
		/// depends on that cell's Head, so the line runs straight between them.
		/// </summary>
		Point[] GetPointCase1(DrawLocation curr, DrawLocation next)
		{
			var currPt = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
				curr.Rect.Top + curr.Rect.Height / 2);
			var nextPt = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
				next.Rect.Top + next.Rect.Height / 2);
			return new Point[] { currPt, nextPt };
		}
		Point[] GetPointCase2(DrawLocation curr, DrawLocation next)
		{
			var currPt = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
				curr.Rect.Top + curr.Rect.Height / 2);
			var nextPt = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
				next.Rect.Top + next.Rect.Height / 2);

			var a = currPt;
			// a starts 8 pixels out from currPt, against curr's Head, but then takes c's x. The
			// route is therefore: horizontal to c's column, vertical to the next row, then into
			// nextPt.
			a.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
			var c = nextPt;
			c.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);
			a.X = c.X;
			return new Point[] { currPt, a, c, nextPt };
		}
		Point[] GetPointCase3(DrawLocation curr, DrawLocation next)
		{
			var currPt = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
				curr.Rect.Top + curr.Rect.Height / 2);
			var nextPt = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
				next.Rect.Top + next.Rect.Height / 2);

			var a = currPt;
			// Both elbows are offset by next.Head. The vertical leg is then placed at whichever x
			// lies further out: the smaller x for a Left head, the larger x for a Right head.
			a.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);
			var c = nextPt;
			c.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);
			if (next.Head == SideType.Left)
			{
				if (a.X < c.X)
					c.X = a.X;
				else
					a.X = c.X;
			}
			else
			{
				if (a.X > c.X)
					c.X = a.X;
				else
					a.X = c.X;
			}
			return new Point[] { currPt, a, c, nextPt };
		}
		Point[] GetPointCase4(DrawLocation curr, DrawLocation next)
		{
			var currPt = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
				curr.Rect.Top + curr.Rect.Height / 2);
			var nextPt = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
				next.Rect.Top + next.Rect.Height / 2);

			var a = currPt;
			a.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
			var c = nextPt;
			c.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

			var b = a;
			// Both elbows drop by half a row pitch, (40+28)/2 = 34, in their Flow direction. Then
			// b takes d's y, so the horizontal run passes between rows.
			b.Offset(0, (int)curr.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);
			var d = c;
			d.Offset(0, (int)next.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);
			b.Y = d.Y;
			return new Point[] { currPt, a, b, d, c, nextPt };
		}
		Point[] GetPointCase5(DrawLocation curr, DrawLocation next)
		{
			var currPt = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
				curr.Rect.Top + curr.Rect.Height / 2);
			var nextPt = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
				next.Rect.Top + next.Rect.Height / 2);

			var a = currPt;
			a.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
			var c = nextPt;
			c.Offset((int)next.Head * _unitMargin.Horizontal / 2, 0);

			var b = a;
			var d = c;
			// b and d move 34 pixels toward each other vertically. b then takes d's y, so the
			// detour runs 34 pixels from the next cell's centre, on the side facing curr.
			if (b.Y < d.Y)
			{
				b.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
				d.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
			}
			else
			{
				b.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
				d.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
			}
			b.Y = d.Y;
			return new Point[] { currPt, a, b, d, c, nextPt };
		}
		#endregion

		#region 데이터 교체 코드
		/// <summary>
		/// The next paint draws an empty centre outline and fully hatched side cells.
		/// </summary>
		public void ClearData()
		{
			this.DataBlock = DataBlock.Empty();
		}
		/// <summary>
		/// The given block is used as is, and its HitAreas are overwritten on the next paint.
		/// </summary>
		public void SetData(DataBlock r)
		{
			this.DataBlock = r;
		}
		#endregion

	}
}
