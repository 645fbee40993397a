namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Marks a provider that is used for display only and not when values are compared.
    /// </summary>
    public interface IParseSkipComparer : IParseProvider
    {
    }
}
