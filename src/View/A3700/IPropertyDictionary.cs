/*
 * Returns a mapping from reflected properties to strings.
 */
using System.Collections.Generic;
using System.Reflection;

namespace LanvoNix.View.A3700
{
    public interface IPropertyDictionary
    {
        Dictionary<PropertyInfo, string> GetDictionary();
    }
}
