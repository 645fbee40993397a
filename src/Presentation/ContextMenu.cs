using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Shows an IMenuControl as a drop-down. WorkOnOpening runs as it opens; the control's
    /// Closing closes the drop-down with the reason it gives, and every close is passed on
    /// through Closing (after WorkOnClosing for an IMenuControlAdvanced).
    /// </summary>
    public class ContextMenu<TControl> where TControl : Control, IMenuControl, new()
    {
        private readonly ToolStripDropDown _dropDown;
        private readonly ToolStripControlHost _host;

        public event ToolStripDropDownClosingEventHandler Closing;

        public event CancelEventHandler Opening;

        public ContextMenu()
        {
            InnerControl = new TControl();
            _host = new ToolStripControlHost(InnerControl)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
            };
            _dropDown = new ToolStripDropDown
            {
                AutoSize = true,
                Padding = Padding.Empty,
                DropShadowEnabled = false,
            };
            _dropDown.Items.Add(_host);

            _dropDown.Opening += (s, e) =>
            {
                _host.Size = InnerControl.Size;
                InnerControl.WorkOnOpening();
                Opening?.Invoke(this, e);
            };
            _dropDown.Opened += (s, e) => InnerControl.Focus();
            _dropDown.Closing += (s, e) =>
            {
                (InnerControl as IMenuControlAdvanced)?.WorkOnClosing();
                Closing?.Invoke(this, e);
            };
            InnerControl.Closing += (s, e) =>
            {
                if (!e.Cancel) _dropDown.Close(e.CloseReason);
            };
        }

        /// <summary>
        /// The hosted menu control.
        /// </summary>
        public TControl InnerControl { get; }

        /// <summary>
        /// Whether the drop-down is open.
        /// </summary>
        public bool IsOpening => _dropDown.Visible;

        /// <summary>
        /// Opens below the screen rectangle area (e.g. a grid cell).
        /// </summary>
        public void Show(Rectangle area)
        {
            _dropDown.Show(new Point(area.Left, area.Bottom));
        }

        /// <summary>
        /// Opens at (x, y) in control's client coordinates.
        /// </summary>
        public void Show(Control control, int x, int y)
        {
            _dropDown.Show(control, new Point(x, y));
        }

        /// <summary>
        /// Opens at location in control's client coordinates.
        /// </summary>
        public void Show(Control control, Point location)
        {
            _dropDown.Show(control, location);
        }
    }
}
