/*
 * Selects which kinds of properties a comparison skips.
 */
using System;

namespace LanvoNix.View.A2300
{
    [Flags()]
    public enum IgnoreComparisonType 
    {
        /// <summary>
        /// Empty is implicitly 0, meaning nothing is skipped.
        /// </summary>
        Empty,
        XmlIgnoreAttribute = 0x01,
        BrowsableAttribute = 0x02,
        NoSetterProperty = 0x04,

        /// <summary>
        /// 0x01 | 0x02 | 0x04 gives 0x07, so all three kinds are skipped.
        /// </summary>
        All = XmlIgnoreAttribute | BrowsableAttribute | NoSetterProperty,
    }
}
