/*
 * When an inner area starts editing: never, on any keystroke, or on F2.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaEditMode
    {
        None,
        EditOnKeystroke,
        EditOnF2,
    }
}
