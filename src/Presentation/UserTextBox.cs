using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A painted text field: its Text (or DefaultText in grey while empty) on a Solid (rounded,
    /// outlined in BorderColor) or InnerShadow face. Clicking an editable one opens a borderless
    /// TextBox over the text (moved by EditingTextBoxOffset); Enter or leaving takes the edit,
    /// Escape drops it.
    /// </summary>
    public class UserTextBox : UserPaintBase
    {
        public enum ShapeType
        {
            Solid,
            InnerShadow,
        }

        private const int Corner = 2;

        private readonly TextBox _editingTextBox;
        private ShapeType _shape = ShapeType.Solid;
        private Color _borderColor = SystemColors.ControlDark;
        private string _defaultText = string.Empty;
        private Point _editingTextBoxOffset;
        private bool _readOnly;

        public UserTextBox()
        {
            SetStyle(ControlStyles.Selectable, true);
            _editingTextBox = new TextBox
            {
                BorderStyle = BorderStyle.None,
                Visible = false,
            };
            _editingTextBox.PreviewKeyDown += EditingTextBox_PreviewKeyDown;
            _editingTextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) e.SuppressKeyPress = true;
            };
            _editingTextBox.Leave += (s, e) => EndEdit(true);
            Controls.Add(_editingTextBox);
        }

        #region Properties

        [DefaultValue(ShapeType.Solid)]
        public ShapeType Shape { get => _shape; set => Set(ref _shape, value); }

        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }

        /// <summary>
        /// Grey text shown while Text is empty.
        /// </summary>
        [DefaultValue("")]
        public string DefaultText { get => _defaultText; set => Set(ref _defaultText, value); }

        public Point EditingTextBoxOffset { get => _editingTextBoxOffset; set { _editingTextBoxOffset = value; LayoutEditor(); } }

        [DefaultValue(32767)]
        public int MaxLength { get => _editingTextBox.MaxLength; set => _editingTextBox.MaxLength = value; }

        /// <summary>
        /// Raised by the editing TextBox (the sender), where the keys are typed.
        /// </summary>
        public new event PreviewKeyDownEventHandler PreviewKeyDown
        {
            add => _editingTextBox.PreviewKeyDown += value;
            remove => _editingTextBox.PreviewKeyDown -= value;
        }

        [DefaultValue(false)]
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; if (value) EndEdit(false); Invalidate(); } }

        /// <summary>
        /// Paints extra text (e.g. a remark) over the face after the text, while not editing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<UserTextBox, PaintEventArgs> PaintDescription { get; set; }

        #endregion

        private bool IsEditing => _editingTextBox.Visible;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            BeginEdit();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)) BeginEdit();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutEditor();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _editingTextBox.Font = Font;
            LayoutEditor();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled) EndEdit(false);
        }

        private void BeginEdit()
        {
            if (ReadOnly || !Enabled || IsEditing) return;
            _editingTextBox.Font = Font;
            _editingTextBox.BackColor = BackColor;
            _editingTextBox.ForeColor = ForeColor;
            _editingTextBox.TextAlign = Alignment == StringAlignment.Near ? HorizontalAlignment.Left
                : Alignment == StringAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Center;
            _editingTextBox.Text = Text;
            LayoutEditor();
            _editingTextBox.Visible = true;
            _editingTextBox.Focus();
            _editingTextBox.SelectAll();
            Invalidate();
        }

        private void EndEdit(bool accept)
        {
            if (!IsEditing) return;
            _editingTextBox.Visible = false;
            if (accept) Text = _editingTextBox.Text;
            Invalidate();
        }

        private void EditingTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EndEdit(true);
                Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                EndEdit(false);
                Focus();
            }
        }

        private void LayoutEditor()
        {
            if (_editingTextBox == null) return;
            var area = GetContentArea(EditingTextBoxOffset);
            var height = _editingTextBox.PreferredHeight;
            _editingTextBox.Bounds = new Rectangle((int)area.X + 2, (int)(area.Y + (area.Height - height) / 2), Math.Max(1, (int)area.Width - 4), height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if (Shape == ShapeType.InnerShadow)
                PaintInnerShadow(g, ClientRectangle, BackColor, Focused || IsEditing ? SystemColors.Highlight : BorderColor, Corner);
            else
                PaintBody(g, ClientRectangle, BackColor, Focused || IsEditing ? SystemColors.Highlight : BorderColor, Corner);
            if (IsEditing) return;
            var area = GetRectText(this);
            if (string.IsNullOrEmpty(Text))
                PaintText(g, DefaultText, Font, SystemColors.GrayText, area, Alignment, StringAlignment.Center, 1f);
            else
                PaintText(g, Text, Font, TextColor(ForeColor), area, Alignment, StringAlignment.Center, 1f);
            PaintDescription?.Invoke(this, e);
        }

        /// <summary>
        /// The area the box's text is painted in.
        /// </summary>
        public static Rectangle GetRectText(UserTextBox utb)
        {
            var area = Rectangle.Truncate(utb.GetContentArea(Point.Empty));
            area.Inflate(-2, 0);
            return area;
        }
    }
}
