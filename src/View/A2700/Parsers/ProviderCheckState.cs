using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A bool value to a check box's Checked and back; no value (DBNull, null) shows unchecked.
    /// </summary>
    public class ProviderCheckState : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return (value as bool?) ?? false;
        }

        public object FormatHandler(object value)
        {
            return (value as bool?) ?? false;
        }
    }
}
