namespace LanvoNix.View.A2300.Ring
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// One grid cell in a chain. X and Y are the column and row. Head is the horizontal step
    /// direction and Flow is the vertical step direction, both cast to int as signed steps. Rect is
    /// filled in at layout time.
    /// </summary>
    public class DrawLocation
    {
        public int X { get; set; }

        public int Y { get; set; }

        public SideType Head { get; set; }

        public FlowType Flow { get; set; }

        public Rectangle Rect { get; set; }

        public DrawLocation() : this(0, 0, SideType.Left, FlowType.TopDown) { }

        public DrawLocation(Point pt, SideType side, FlowType flow) : this(pt.X, pt.Y, side, flow) { }

        public DrawLocation(DrawLocation src) : this(src.X, src.Y, src.Head, src.Flow) { }

        public DrawLocation(int x, int y, SideType side, FlowType flow)
        {
            X = x;
            Y = y;

            Head = side;
            Flow = flow;

            Rect = Rectangle.Empty;
        }

        /// <summary>
        /// Moves one column against the head. When that would leave columns 0..max-1, it instead
        /// moves one row in the flow direction, keeps X, and flips the head, which produces the
        /// zigzag.
        /// </summary>
        public DrawLocation GetNext(int maxColumnCount)
        {
            // head 방향에 따른 next 좌표 계산
            int nextX = X - (int)Head;

            // 0 ~ maxColumnCount-1 사이면, x 좌표로 이동
            if (0 <= nextX && nextX <= maxColumnCount - 1)
            {
                // create next location
                return new DrawLocation(nextX, Y, Head, Flow);
            }

            // flow 방향에 따른 next 좌표 계산
            int nextY = Y + (int)Flow;

            // 좌/우 방향 전환
            SideType nextSide = (SideType)(Head == SideType.Left ? 1 : -1);
            // 0 ~ maxColumnCount-1 사이가 아니면, Head 좌/우 방향 바꾸고, y + flow 번째로 change head
            return new DrawLocation(X, nextY, nextSide, Flow);
        }

        /// <summary>
        /// Returns repeatCount successive steps, not including this location. The Y value is never
        /// bounded, so long chains can walk off the grid.
        /// </summary>
        public IEnumerable<DrawLocation> GetItems(int maxColumnCount, int repeatCount)
        {
            DrawLocation curr = this;

            for (int i = 0; i < repeatCount; i++)
            {
                curr = curr.GetNext(maxColumnCount);

                yield return curr;
            }
        }
    }
}
