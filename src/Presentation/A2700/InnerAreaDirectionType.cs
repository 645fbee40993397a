/*
 * Direction of an inner area: none, left or right.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaDirectionType
    {
        None,
        Left,
        Right,
    }
}
