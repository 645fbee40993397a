namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// The short provider with range, default and annotation.
    /// </summary>
    public class ProviderShort : ProviderShortAnnotation, IParseProviderFull, IParseAnnotation
    {
        public ProviderShort(short minimum, short maximum, short? @default = null)
            : base(minimum, maximum, @default) { }
    }
}
