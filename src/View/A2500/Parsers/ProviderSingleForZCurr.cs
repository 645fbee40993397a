namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a leakage current read in amperes as milliamperes; a residual current stays in
    /// amperes.
    /// </summary>
    public class ProviderSingleForZCurr : IParseProvider
    {
        public bool IsResidual { get; set; }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is float))
                return string.Empty;

            var f = (float)value;
            return IsResidual ? f.ToString("F3") : (f * 1000f).ToString("F1");
        }
    }
}
