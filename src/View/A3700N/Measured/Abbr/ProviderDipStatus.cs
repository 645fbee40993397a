/*
 * Maps a DipStatus value to one of two configurable colours for display; parsing back always
 * yields Color.Transparent, and the parameterless constructor makes both colours transparent.
 */
using System.Drawing;

using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measured.Abbr
{
	public class ProviderDipStatus : IParseProvider
	{
		public Color EnableColor { get; set; }
		public Color DisableColor { get; set; }

		public ProviderDipStatus() :
			this(Color.Transparent, Color.Transparent)
		{
		}

		public ProviderDipStatus(Color enableColor, Color disableColor)
		{
			EnableColor = enableColor;
			DisableColor = disableColor;
		}

		public object ParseHandler(object value)
		{
			/// Parsing is not meaningful.
			return Color.Transparent;
		}

		public object FormatHandler(object value)
		{
			var src = value as DipStatus? ?? default(DipStatus);

			// Only a boxed DipStatus equal to Dip gets EnableColor; null, any other type, or any
			// other DipStatus value gets DisableColor.
			return value is DipStatus && src == DipStatus.Dip ? EnableColor : DisableColor;
		}
	}
}
