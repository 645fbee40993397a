/*
 * Gives the ring flow direction as a sign: TopDown is +1, BottomUp is -1 and None is 0.
 */
namespace LanvoNix.View.A2300.Ring
{
    public enum FlowType
    {
        None = 0,
        TopDown = 1,
        BottomUp = -1
    }
}
