/*
 * Menu data with a source object, a default and a current value. The extended form also carries a
 * list of allowed values.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Popups
{
    public interface IMenuDataAllowed<T> : IMenuData<T>
    {
        List<T> Allowed { get; set; }
    }

    public interface IMenuData<T>
    {
        object Source { get; set; }

        T DefaultValue { get; }
        T Value { get; set; }
    }
}
