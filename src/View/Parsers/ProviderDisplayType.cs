/*
 * How a parsed value is displayed, built from digits, prefix, unit, brackets and split parts.
 */
namespace LanvoNix.View.Parsers
{
    public enum ProviderDisplayType
    {
        None,

        Digits,

        Digits_Prefix,

        Digits_Prefix_Unit,

        Digits_Prefix_Unit_Brackets,

        Digits_Prefix_Unit_Brackets_Split,

        Prefix,

        Prefix_Unit,

        Prefix_Unit_Brackets,
    }
}
