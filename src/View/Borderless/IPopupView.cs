/*
 * Popup support gives a title, flags for resizing and ignoring Escape, and a setup step; the view
 * exposes its height.
 */
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.Borderless
{
    public interface IPopupSupport
    {
        string Title { get; }
        bool Resizable { get; }
        bool IgnoreEscape { get; }

        void DoPrerequisites();
    }

    public interface IPopupView
    {
        int Height { get; set; }
    }
}
