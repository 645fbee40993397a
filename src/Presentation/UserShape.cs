using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A painted label plate: a (rounded) filled shape with its text, an inner-shadow well, a bare
    /// text, a top-down text, or whatever PaintLabelCustom paints.
    /// </summary>
    public class UserShape : UserPaintBase
    {
        public enum ShapeType
        {
            Label,
            LabelInnerShadow,
            LabelEmptyBackColor,
            LabelTopDown,
            Custom,
        }

        /// <summary>
        /// Named corner radii for BorderCorner.
        /// </summary>
        public static class BorderCornerType
        {
            public const byte None = 0;
        }

        private ShapeType _shape = ShapeType.Label;
        private byte _borderCorner;
        private Color _borderColorAlternative = Color.Empty;
        private string _defaultText = string.Empty;
        private bool _allowGrayscaleWhenDisabled;
        private bool _useGraphicPath;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset;
        private float _maximumRatio = 1f;
        private Action<UserShape, PaintEventArgs> _paintLabelCustom;

        #region Properties

        [DefaultValue(ShapeType.Label)]
        public ShapeType Shape { get => _shape; set => Set(ref _shape, value); }

        /// <summary>
        /// Corner radius of the plate.
        /// </summary>
        [DefaultValue(typeof(byte), "0")]
        public byte BorderCorner { get => _borderCorner; set => Set(ref _borderCorner, value); }

        /// <summary>
        /// Outline colour (none when empty).
        /// </summary>
        public Color BorderColorAlternative { get => _borderColorAlternative; set => Set(ref _borderColorAlternative, value); }

        /// <summary>
        /// Text shown while Text is blank.
        /// </summary>
        [DefaultValue("")]
        public string DefaultText { get => _defaultText; set => Set(ref _defaultText, value); }

        [DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled { get => _allowGrayscaleWhenDisabled; set => Set(ref _allowGrayscaleWhenDisabled, value); }

        [DefaultValue(false)]
        public bool UseGraphicPath { get => _useGraphicPath; set => Set(ref _useGraphicPath, value); }

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment LineAlignment { get => _lineAlignment; set => Set(ref _lineAlignment, value); }

        public Point Offset { get => _offset; set => Set(ref _offset, value); }

        [DefaultValue(1f)]
        public float MaximumRatio { get => _maximumRatio; set => Set(ref _maximumRatio, value); }

        /// <summary>
        /// Free slot for the caller's data.
        /// </summary>
        [DefaultValue(null)]
        public object CustomObject { get; set; }

        /// <summary>
        /// The painter used when Shape is Custom.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<UserShape, PaintEventArgs> PaintLabelCustom { get => _paintLabelCustom; set => Set(ref _paintLabelCustom, value); }

        #endregion

        /// <summary>
        /// The text rectangle of ctrl: its client area less Padding, moved by Offset.
        /// </summary>
        public static RectangleF GetTextArea(UserShape ctrl) => ctrl.GetContentArea(ctrl.Offset);

        protected override void OnPaint(PaintEventArgs e)
        {
            switch (Shape)
            {
                case ShapeType.Custom:
                    if (PaintLabelCustom != null) PaintLabelCustom(this, e);
                    else base.OnPaint(e);
                    return;
            }

            var text = string.IsNullOrWhiteSpace(Text) ? DefaultText : Text;
            if (Shape == ShapeType.LabelInnerShadow)
            {
                PaintInnerShadow(e.Graphics, ClientRectangle, ShapeColor(BackColor), ShapeColor(BorderColorAlternative), BorderCorner);
            }
            else
            {
                var back = Shape == ShapeType.LabelEmptyBackColor ? Color.Empty : ShapeColor(BackColor);
                PaintBody(e.Graphics, ClientRectangle, back, ShapeColor(BorderColorAlternative), BorderCorner);
            }
            var fore = !Enabled && AllowGrayscaleWhenDisabled ? ShapeColor(ForeColor) : TextColor(ForeColor);
            var area = GetTextArea(this);
            if (Shape == ShapeType.LabelTopDown)
            {
                // Written downwards: the area is turned a quarter to the right.
                var saved = e.Graphics.Save();
                e.Graphics.TranslateTransform(area.Right, area.Top);
                e.Graphics.RotateTransform(90);
                PaintText(e.Graphics, text, Font, fore, new RectangleF(0, 0, area.Height, area.Width),
                    Alignment, LineAlignment, MaximumRatio, UseGraphicPath);
                e.Graphics.Restore(saved);
                return;
            }
            PaintText(e.Graphics, text, Font, fore, area, Alignment, LineAlignment, MaximumRatio, UseGraphicPath);
        }

        private Color ShapeColor(Color color)
        {
            if (Enabled || !AllowGrayscaleWhenDisabled || color.IsEmpty) return color;
            return HSVColorEx.ToGrayScale(color, 0f, 1f);
        }
    }
}
