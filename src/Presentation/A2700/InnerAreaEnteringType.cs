/*
 * Side from which an inner area is entered: left or right.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaEnteringType
    {
        FromLeft,
        FromRight,
    }
}
