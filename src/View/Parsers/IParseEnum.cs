namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Marks a provider whose values are picked from an enum list.
    /// </summary>
    public interface IParseEnum : IParseProvider
    {
    }
}
