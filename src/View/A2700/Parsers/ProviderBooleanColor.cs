using System.Drawing;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// A bool value to a color: true gives the first color, anything else the second.
    /// </summary>
    public class ProviderBooleanColor : IParseProvider
    {
        private readonly Color _colorTrue;
        private readonly Color _colorFalse;

        public ProviderBooleanColor(Color colorTrue, Color colorFalse)
        {
            _colorTrue = colorTrue;
            _colorFalse = colorFalse;
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            return ((value as bool?) == true) ? _colorTrue : _colorFalse;
        }
    }
}
