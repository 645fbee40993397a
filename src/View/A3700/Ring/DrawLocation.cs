/*
 * A grid position, with a horizontal direction (Head), a vertical direction (Flow) and a pixel
 * Rect, that can generate the next cell of a winding path.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LanvoNix.View.A3700.Ring
{
	public class DrawLocation
	{
		public int X { get; set; }
		public int Y { get; set; }
		public SideType Head { get; set; }
		public FlowType Flow { get; set; }
		public Rectangle Rect { get; set; }

		public DrawLocation():this(0, 0, SideType.Left, FlowType.TopDown)
		{
		}
		public DrawLocation(Point pt, SideType side, FlowType flow)
			: this(pt.X, pt.Y, side, flow)
		{
		}
		public DrawLocation(DrawLocation src)
			: this(src.X, src.Y, src.Head, src.Flow)
		{
		}
		public DrawLocation(int x, int y, SideType side, FlowType flow)
		{
			this.X = x;
			this.Y = y;
			this.Head = side;
			this.Flow = flow;
			this.Rect = Rectangle.Empty;
		}
		public DrawLocation GetNext(int maxColumnCount)
		{
			// The step moves X by minus Head's integer value while it stays within 0 to
			// maxColumnCount-1. Otherwise the step keeps X, moves Y by Flow's value and flips
			// Head, so the path snakes row by row.
			int newX = this.X - (int)this.Head;
			if (0 <= newX && newX <= maxColumnCount - 1)
			{
				return new DrawLocation(newX, this.Y, this.Head, this.Flow);
			}
			else
			{
				int newY = this.Y + (int)this.Flow;
				var newSide = this.Head == SideType.Left ? SideType.Right : SideType.Left;
				return new DrawLocation(this.X, newY, newSide, this.Flow);
			}
		}

		/// <summary>
		/// Lazily yields repeatCount successive steps, leaving out this starting location.
		/// </summary>
		public IEnumerable<DrawLocation> GetItems(int maxColumnCount, int repeatCount)
		{
			var i = this;
			for (int x = 0; x < repeatCount; x++)
			{
				i = i.GetNext(maxColumnCount);
				yield return i;
			}
		}
	}
}
