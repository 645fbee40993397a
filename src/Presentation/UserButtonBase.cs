using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Common ground of the painted buttons: hover and press state, keyboard clicking (Space,
    /// Enter) and the focus cue.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class UserButtonBase : UserPaintBase
    {
        /// <summary>
        /// The text as a button with mnemonics shows it: "&amp;OK" shows "OK", "&amp;&amp;" one ampersand.
        /// </summary>
        protected static string WithoutMnemonic(string text)
        {
            return (text ?? string.Empty).Replace("&&", "\0").Replace("&", "").Replace("\0", "&");
        }

        private bool _isHover;
        private bool _isPressed;

        protected UserButtonBase()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Cursor = Cursors.Hand;
        }

        protected bool IsHover => _isHover;

        protected bool IsPressed => _isPressed;

        /// <summary>
        /// Whether the focus rectangle may be shown (it still needs keyboard cues to be on).
        /// </summary>
        protected virtual bool ShowFocus => false;

        /// <summary>
        /// The face colour for the current state: darker while pressed, lighter under the mouse.
        /// </summary>
        protected Color StateColor(Color color)
        {
            if (!Enabled || color.IsEmpty) return color;
            if (_isPressed) return HSVColorEx.Adjust(color, 0, -10);
            if (_isHover) return color.Lighten(20);
            return color;
        }

        protected void PaintFocus(Graphics g)
        {
            if (ShowFocus && Focused && ShowFocusCues)
            {
                var rect = ClientRectangle;
                rect.Inflate(-3, -3);
                ControlPaint.DrawFocusRectangle(g, rect);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _isHover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _isHover = false;
            _isPressed = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _isPressed = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _isPressed = false;
            Invalidate();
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

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Space || keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (Enabled && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)) OnClick(EventArgs.Empty);
        }
    }
}
