/*
 * Defines hooks for menu controls. Implementers react to opening and expose a Closing event; the
 * advanced form also reacts to closing.
 */
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    public interface IMenuControl
    {
        event ToolStripDropDownClosingEventHandler Closing;

        void WorkOnOpening();
    }

    /// <summary>
    /// Adds a closing hook to IMenuControl's opening hook.
    /// </summary>
    public interface IMenuControlAdvanced : IMenuControl
    {
        void WorkOnClosing();
    }
}
