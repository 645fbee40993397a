/*
 * Which A2500 module kinds a menu entry applies to.
 */
namespace LanvoNix.View.A2500
{
    public enum MenuDetailType
    {
        Module_Any,
        Module_CM,
        Module_DCM,
    }
}
