namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// ProviderUint that shows the value with a numeric format, e.g. "D6" gives "000123".
    /// </summary>
    public class ProviderUintFormat : ProviderUint, IParseProvider
    {
        private readonly string _format;

        public ProviderUintFormat(uint minimum, uint maximum, string format)
            : base(minimum, maximum)
        {
            _format = format;
        }

        public new object FormatHandler(object value)
        {
            if (value is uint)
                return ((uint)value).ToString(_format);
            return string.Empty;
        }
    }
}
