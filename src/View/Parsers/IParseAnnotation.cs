/*
 * Parser that also carries editable annotation text.
 */
namespace LanvoNix.View.Parsers
{
    /// <see cref="XInputBox.Annotation"/>
    public interface IParseAnnotation : IParseProvider
    {
        string Annotation { get; set; }
    }
}
