/*
 * Parse behaviour: bypass, or use the default.
 */
namespace LanvoNix.View.Parsers
{
    public enum ProviderParseType
    {
        Bypass,

        UseDefault,
        
        Digits_UseDefault,
    }
}
