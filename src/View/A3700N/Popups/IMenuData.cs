/*
 * Internal menu data with a source object and a typed value.
 */
namespace LanvoNix.View.A3700N.Popups
{
    internal interface IMenuData<T>
    {
        object Source { get; set; }

        T Value { get; set; }
    }
}
