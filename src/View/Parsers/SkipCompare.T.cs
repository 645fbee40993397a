namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Wraps a provider so it formats as usual but is left out of comparisons.
    /// </summary>
    public class SkipCompare<T> : IParseSkipComparer where T : IParseProvider
    {
        public T Provider { get; set; }

        public SkipCompare(T provider)
        {
            this.Provider = provider;
        }

        public object ParseHandler(object value)
        {
            return Provider == null ? value : Provider.ParseHandler(value);
        }

        public object FormatHandler(object value)
        {
            return Provider == null ? value : Provider.FormatHandler(value);
        }
    }
}
