/*
 * Defines a disposable in-place editor for inner areas of a user layout. It can be started, fed
 * text, ended or cancelled, and reports mouse movement and the end of an edit through events.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    public interface IEditingControl : IDisposable
    {
        InnerAreaEditMode Mode { get; set; }
        UserLayout Target { get; set; }
        InnerArea Current { get; set; }

        bool IsEditing { get; }

        void Focus();
        bool BeginEdit();
        /// <summary>
        /// Passing true marks the edit as cancelled rather than committed.
        /// </summary>
        void EndEdit(bool cancelled = false);
        void SendText(string text);
        void LocateCursorToEnd();

        event EventHandler<MouseEventArgs> OnMouseMove;
        event EventHandler<InnerAreaEndEditEventArgs> OnEndEdit;
    }
}
