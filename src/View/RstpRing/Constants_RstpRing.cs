/*
 * RSTP ring drawing types. FlowType and SideType use -1, 0 and +1.
 */
using System.Windows.Forms;

namespace LanvoNix.View.RstpRing
{
    public enum DataBlockType
    {
        Accura,
        Switch,
        Unknown,
    }

    /// <summary>
    /// The ±1 values can be used as signs for vertical direction.
    /// </summary>
    public enum FlowType
    {
        None = 0,
        TopDown = 1,
        BottomUp = -1,
    }

    public enum SideType
    {
        None = 0,
        Left = -1,
        Right = 1,
    }
}
