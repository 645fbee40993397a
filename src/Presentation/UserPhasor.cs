using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A phasor diagram: an outer circle in BorderColor with BorderDepth rings and the axes in
    /// BorderColorMinor, and each of Values drawn from the centre; the longest phasor of each
    /// domain reaches the circle. With LabelVisible, FormatText labels the line ends.
    /// </summary>
    public class UserPhasor : Control
    {
        private List<ValuePhasor> _values = new List<ValuePhasor>();
        private Color _borderColor = Color.Gray;
        private Color _borderColorMinor = Color.Silver;
        private int _borderDepth = 1;
        private bool _labelVisible;
        private float _minimumLineLength;

        public UserPhasor()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ValuePhasor> Values { get => _values; set { _values = value ?? new List<ValuePhasor>(); Invalidate(); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValuePhasor, string> FormatText { get; set; }

        public Color BorderColor { get => _borderColor; set { _borderColor = value; Invalidate(); } }

        public Color BorderColorMinor { get => _borderColorMinor; set { _borderColorMinor = value; Invalidate(); } }

        /// <summary>
        /// Number of rings inside the outer circle.
        /// </summary>
        [DefaultValue(1)]
        public int BorderDepth { get => _borderDepth; set { _borderDepth = value; Invalidate(); } }

        [DefaultValue(false)]
        public bool LabelVisible { get => _labelVisible; set { _labelVisible = value; Invalidate(); } }

        /// <summary>
        /// Phasors shorter than this are not drawn.
        /// </summary>
        [DefaultValue(0f)]
        public float MinimumLineLength { get => _minimumLineLength; set { _minimumLineLength = value; Invalidate(); } }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = Rectangle.FromLTRB(Padding.Left, Padding.Top, Width - Padding.Right, Height - Padding.Bottom);
            var radius = Math.Min(area.Width, area.Height) / 2f;
            if (radius <= 0) return;
            var center = new PointF(area.Left + area.Width / 2f, area.Top + area.Height / 2f);

            using (var minor = new Pen(BorderColorMinor))
            {
                for (var i = 1; i <= BorderDepth; i++)
                {
                    var r = radius * i / (BorderDepth + 1);
                    g.DrawEllipse(minor, center.X - r, center.Y - r, r * 2, r * 2);
                }
                g.DrawLine(minor, center.X - radius, center.Y, center.X + radius, center.Y);
                g.DrawLine(minor, center.X, center.Y - radius, center.X, center.Y + radius);
            }
            using (var major = new Pen(BorderColor))
                g.DrawEllipse(major, center.X - radius, center.Y - radius, radius * 2, radius * 2);

            foreach (var value in Values) value?.Calculate();
            var maxima = Values.Where(f => f != null).GroupBy(f => f.Domain).ToDictionary(f => f.Key, f => f.Max(v => v.LineLength));
            using (var brush = new SolidBrush(ForeColor))
                foreach (var value in Values)
                {
                    if (value == null || !value.Visible) continue;
                    var length = value.LineLength;
                    if (length <= 0 || length < MinimumLineLength) continue;
                    var scale = radius / maxima[value.Domain];
                    var end = new PointF(center.X + value.X * scale, center.Y - value.Y * scale);
                    using (var pen = new Pen(value.LineColor, value.LineWidth) { EndCap = value.LineEndCap })
                        g.DrawLine(pen, center, end);
                    if (LabelVisible && FormatText != null)
                        g.DrawString(FormatText(value), Font, brush, end);
                }
        }
    }
}
