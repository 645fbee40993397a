using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A busy spinner: SpokeCount spokes from RadiusInner to RadiusOuter, SpokeThickness wide,
    /// fading behind the leading one, which moves on while IsActive and the control is visible.
    /// </summary>
    public class UserLoading : Control
    {
        private readonly Timer _timer = new Timer { Interval = 80 };
        private bool _isActive;
        private int _radiusInner = 6;
        private int _radiusOuter = 8;
        private int _spokeCount = 11;
        private int _spokeThickness = 3;
        private int _position;

        public UserLoading()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            _timer.Tick += (s, e) =>
            {
                _position = (_position + 1) % Math.Max(1, SpokeCount);
                Invalidate();
            };
        }

        #region Properties

        [DefaultValue(false)]
        public bool IsActive { get => _isActive; set { _isActive = value; UpdateTimer(); Invalidate(); } }

        [DefaultValue(6)]
        public int RadiusInner { get => _radiusInner; set { _radiusInner = value; Invalidate(); } }

        [DefaultValue(8)]
        public int RadiusOuter { get => _radiusOuter; set { _radiusOuter = value; Invalidate(); } }

        [DefaultValue(11)]
        public int SpokeCount { get => _spokeCount; set { _spokeCount = Math.Max(1, value); Invalidate(); } }

        [DefaultValue(3)]
        public int SpokeThickness { get => _spokeThickness; set { _spokeThickness = value; Invalidate(); } }

        #endregion

        private void UpdateTimer() => _timer.Enabled = IsActive && Visible && IsHandleCreated;

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateTimer();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateTimer();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _timer.Enabled = false;
            base.OnHandleDestroyed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var center = new PointF(Width / 2f, Height / 2f);
            for (var i = 0; i < SpokeCount; i++)
            {
                // The spoke at _position is the leading, solid one; the others fade out behind it.
                var age = (_position - i + SpokeCount) % SpokeCount;
                var alpha = IsActive ? 255 - age * 200 / SpokeCount : 60;
                var angle = Math.PI * 2 * i / SpokeCount;
                var cos = (float)Math.Cos(angle);
                var sin = (float)Math.Sin(angle);
                using (var pen = new Pen(Color.FromArgb(alpha, ForeColor), SpokeThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                    g.DrawLine(pen, center.X + RadiusInner * cos, center.Y + RadiusInner * sin, center.X + RadiusOuter * cos, center.Y + RadiusOuter * sin);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
