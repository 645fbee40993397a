using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LanvoNix.Native;

namespace LanvoNix.View.Borderless
{
    /// <summary>
    /// Caption, control box and sizing edges for a borderless form, done with mouse events on
    /// its own controls.
    /// </summary>
    public static class _MyBorderless
    {
        /// <summary>
        /// Marlett glyphs of the maximize button: restore while maximized, maximize otherwise.
        /// </summary>
        public const string MAXIMIZED = "2";
        public const string NORMAL = "1";

        private const int GRIP = 6;

        /// <summary>
        /// The part each control plays. A control set up once keeps its first part, except that
        /// the top border takes over from the caption, so no control moves the form twice.
        /// </summary>
        private static readonly ConditionalWeakTable<Control, string> _roles = new ConditionalWeakTable<Control, string>();
        private const string ROLE_CAPTION = "caption";
        private const string ROLE_CTRLBOX = "ctrlbox";
        private const string ROLE_TOP = "top";

        /// <summary>
        /// Dragging the control (or any of its children other than buttons and the control box)
        /// moves the form. A double click on the symbol closes the form, as the window icon does;
        /// on the caption it toggles maximized.
        /// </summary>
        public static void InitializeBorderCaption(Form form, Control caption, bool isSymbol)
        {
            foreach (var control in GetCaptionControls(caption))
            {
                string role;
                if (_roles.TryGetValue(control, out role)) continue;
                _roles.Add(control, ROLE_CAPTION);
                var start = Point.Empty;
                var dragging = false;
                control.MouseDown += (ss, ee) =>
                {
                    if (ee.Button != MouseButtons.Left || form.WindowState != FormWindowState.Normal) return;
                    if (!IsCaption(control)) return;
                    dragging = true;
                    start = Control.MousePosition;
                };
                control.MouseMove += (ss, ee) =>
                {
                    if (!dragging) return;
                    var now = Control.MousePosition;
                    form.Location = new Point(form.Left + now.X - start.X, form.Top + now.Y - start.Y);
                    start = now;
                };
                control.MouseUp += (ss, ee) => dragging = false;
                control.MouseDoubleClick += (ss, ee) =>
                {
                    if (ee.Button != MouseButtons.Left || !IsCaption(control)) return;
                    dragging = false;
                    if (isSymbol)
                        form.Close();
                    else if (form.MaximizeBox)
                        ToggleMaximized(form);
                };
            }
        }

        public static void InitializeBorderCtrlBox(Form form, Control maximize, Control minimize, Control close)
        {
            foreach (var control in new[] { maximize, minimize, close })
            {
                _roles.Remove(control);
                _roles.Add(control, ROLE_CTRLBOX);
            }
            Action showState = () => maximize.Text = form.WindowState == FormWindowState.Maximized ? MAXIMIZED : NORMAL;
            maximize.Click += (ss, ee) =>
            {
                ToggleMaximized(form);
                showState();
            };
            minimize.Click += (ss, ee) => form.WindowState = FormWindowState.Minimized;
            close.Click += (ss, ee) => form.Close();
            form.Resize += (ss, ee) => showState();
        }

        /// <summary>
        /// The strip along the top edge resizes the form upward while it is enabled.
        /// </summary>
        public static void InitializeBorderTop(Form form, Control top)
        {
            _roles.Remove(top);
            _roles.Add(top, ROLE_TOP);
            top.Cursor = Cursors.SizeNS;
            var start = Point.Empty;
            var bounds = Rectangle.Empty;
            var sizing = false;
            top.MouseDown += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left || !IsResizable(form)) return;
                sizing = true;
                start = Control.MousePosition;
                bounds = form.Bounds;
            };
            top.MouseMove += (ss, ee) =>
            {
                if (!sizing) return;
                var dy = Control.MousePosition.Y - start.Y;
                var height = Math.Max(form.MinimumSize.Height, bounds.Height - dy);
                form.SetBounds(bounds.X, bounds.Bottom - height, bounds.Width, height);
            };
            top.MouseUp += (ss, ee) => sizing = false;
        }

        /// <summary>
        /// The left, right and bottom edges of the control resize the form.
        /// </summary>
        public static void InitializeBorderTopless(Form form, Control body)
        {
            var start = Point.Empty;
            var bounds = Rectangle.Empty;
            var edge = AnchorStyles.None;
            body.MouseMove += (ss, ee) =>
            {
                if (edge == AnchorStyles.None)
                {
                    body.Cursor = GetCursor(IsResizable(form) ? GetEdge(body, ee.Location) : AnchorStyles.None);
                    return;
                }
                var now = Control.MousePosition;
                var dx = now.X - start.X;
                var dy = now.Y - start.Y;
                var r = bounds;
                if ((edge & AnchorStyles.Left) != 0)
                {
                    var width = Math.Max(form.MinimumSize.Width, bounds.Width - dx);
                    r = new Rectangle(bounds.Right - width, r.Y, width, r.Height);
                }
                if ((edge & AnchorStyles.Right) != 0)
                    r.Width = Math.Max(form.MinimumSize.Width, bounds.Width + dx);
                if ((edge & AnchorStyles.Bottom) != 0)
                    r.Height = Math.Max(form.MinimumSize.Height, bounds.Height + dy);
                form.Bounds = r;
            };
            body.MouseDown += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left || !IsResizable(form)) return;
                edge = GetEdge(body, ee.Location);
                start = Control.MousePosition;
                bounds = form.Bounds;
            };
            body.MouseUp += (ss, ee) => edge = AnchorStyles.None;
            body.MouseLeave += (ss, ee) =>
            {
                if (edge == AnchorStyles.None) body.Cursor = Cursors.Default;
            };
        }

        /// <summary>
        /// The client area covers the whole window: the result 0 leaves no non-client frame.
        /// </summary>
        public static void WmNCCalcSize(Form form, ref Message m)
        {
            m.Result = IntPtr.Zero;
        }

        /// <summary>
        /// Clips the window to its own bounds, so no frame shows around it.
        /// </summary>
        public static void WmWindowPosChanged(Form form, ref Message m)
        {
            NativeExtensions.SetWindowRegion(form.Handle, 0, 0, form.Width, form.Height);
        }

        private static void ToggleMaximized(Form form)
        {
            form.WindowState = form.WindowState == FormWindowState.Maximized
                ? FormWindowState.Normal
                : FormWindowState.Maximized;
        }

        private static bool IsCaption(Control control)
        {
            string role;
            return _roles.TryGetValue(control, out role) && role == ROLE_CAPTION;
        }

        private static bool IsResizable(Form form)
        {
            var borderless = form as IUserBorderless;
            return borderless != null && borderless.Resizable && form.WindowState == FormWindowState.Normal;
        }

        private static System.Collections.Generic.IEnumerable<Control> GetCaptionControls(Control caption)
        {
            if (caption is IButtonControl) yield break;
            yield return caption;
            foreach (Control child in caption.Controls)
            {
                foreach (var c in GetCaptionControls(child))
                    yield return c;
            }
        }

        private static AnchorStyles GetEdge(Control body, Point p)
        {
            var edge = AnchorStyles.None;
            if (p.X < GRIP) edge |= AnchorStyles.Left;
            else if (p.X >= body.Width - GRIP) edge |= AnchorStyles.Right;
            if (p.Y >= body.Height - GRIP) edge |= AnchorStyles.Bottom;
            return edge;
        }

        private static Cursor GetCursor(AnchorStyles edge)
        {
            switch (edge)
            {
                case AnchorStyles.Left:
                case AnchorStyles.Right:
                    return Cursors.SizeWE;
                case AnchorStyles.Bottom:
                    return Cursors.SizeNS;
                case AnchorStyles.Bottom | AnchorStyles.Left:
                    return Cursors.SizeNESW;
                case AnchorStyles.Bottom | AnchorStyles.Right:
                    return Cursors.SizeNWSE;
                default:
                    return Cursors.Default;
            }
        }
    }
}
