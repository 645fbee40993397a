/*
 * Operating mode of an inner area: off, local, remote, or one of four combined local and remote
 * forms.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaStateMode
    {
        Off,
        Local,
        Remote,
        MccLocLopRem,
        MccRemLopRem,
        MccLocLopLoc,
        MccRemLopLoc
    }
}
