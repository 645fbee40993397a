/*
 * Which part of an inner area is meant: ID, name, the whole area, or none.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaElementType
    {
        None,
        ID,
        Name,
        Whole,
    }
}
