/*
 * Layout edit actions: delete, add left or right, or reset an ID or name.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    public enum EditFunctionType
    {
        None,
        Delete,
        AddLeft,
        AddRight,
        ResetID,
        ResetName,
    }
}
