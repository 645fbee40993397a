using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A vertical overview strip beside a list: clicking or dragging on it raises
    /// SelectionChanged with the pixel row picked in its track (the height less BottomMargin).
    /// </summary>
    public class UserVScroll : Control
    {
        public class SelectionChangedEventArgs : EventArgs
        {
            public SelectionChangedEventArgs(int index)
            {
                Index = index;
            }

            public int Index { get; }
        }

        private int _bottomMargin;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public UserVScroll()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(0)]
        public int BottomMargin { get => _bottomMargin; set { _bottomMargin = value; Invalidate(); } }

        /// <summary>
        /// Height of the track (the part that can be picked).
        /// </summary>
        protected int TrackHeight => Math.Max(0, Height - BottomMargin);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) Pick(e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) Pick(e.Y);
        }

        private void Pick(int y)
        {
            if (TrackHeight == 0) return;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(Math.Max(0, Math.Min(TrackHeight - 1, y))));
        }
    }
}
