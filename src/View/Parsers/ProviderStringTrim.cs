namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Trims blanks and trailing NULs from text; other values pass through.
    /// </summary>
    public class ProviderStringTrim : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return value is string ? ((string)value).Trim() : value;
        }

        public object FormatHandler(object value)
        {
            return value is string ? ((string)value).Trim(' ', '\t', '\r', '\n', '\0') : value;
        }
    }
}
