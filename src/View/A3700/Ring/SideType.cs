/*
 * Gives the ring side as a sign: Right is +1, Left is -1 and None is 0.
 */
namespace LanvoNix.View.A3700.Ring
{
    public enum SideType
    {
        None = 0,
        Left = -1,
        Right = 1
    }
}
