namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows a power factor as ProviderPf does; for developers (IsDevelop) the unrounded value.
    /// </summary>
    public class ProviderSinglePf : IParseProvider
    {
        private readonly ProviderPf _pf = new ProviderPf();

        public bool IsDevelop { get; set; }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (this.IsDevelop && value is float)
                return ((float)value).ToString("R");
            return _pf.FormatHandler(value);
        }
    }
}
