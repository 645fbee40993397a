/*
 * Parser format that can be set from any items and reset.
 */
namespace LanvoNix.View.Parsers
{
    public interface IParseAssociated
    {
        void SetFormat(params object[] items);
        void ResetFormat();
    }
}
