using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// One phasor of a UserPhasor: its X/Y components and how its line is drawn.
    /// </summary>
    public partial class ValuePhasor
    {
        public enum PhaseType
        {
            A,
            B,
            C,
        }

        public enum DomainType
        {
            Voltage,
            Current,
            ZCurrent,
        }

        public PhaseType Phase { get; set; }

        public DomainType Domain { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public LineCap LineEndCap { get; set; } = LineCap.Flat;

        public float LineWidth { get; set; } = 1f;

        public Color LineColor { get; set; } = Color.Black;

        /// <summary>
        /// The magnitude, √(X² + Y²), as of the last Calculate.
        /// </summary>
        public float LineLength { get; private set; }

        /// <summary>
        /// The angle in degrees (0..360, counter-clockwise from the positive X axis), as of the
        /// last Calculate.
        /// </summary>
        public float Angle { get; private set; }

        /// <summary>
        /// Works out LineLength and Angle from X and Y.
        /// </summary>
        public void Calculate()
        {
            LineLength = (float)Math.Sqrt(X * X + Y * Y);
            var angle = Math.Atan2(Y, X) * 180 / Math.PI;
            Angle = (float)(angle < 0 ? angle + 360 : angle);
        }
    }
}
