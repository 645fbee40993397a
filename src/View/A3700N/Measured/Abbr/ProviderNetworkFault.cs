/*
 * Maps a FaultState value to one of two configurable colours for display; parsing back always
 * yields Color.Transparent, and the parameterless constructor makes both colours transparent.
 */
using System.Drawing;

using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measured.Abbr
{
	public class ProviderNetworkFault : IParseProvider
	{
		public Color EnableColor { get; set; }
		public Color DisableColor { get; set; }

		public ProviderNetworkFault() :
			this(Color.Transparent, Color.Transparent)
		{
		}

		public ProviderNetworkFault(Color enableColor, Color disableColor)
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
			var src = value as FaultState? ?? default(FaultState);

			// Only a boxed FaultState equal to Fault gets EnableColor; null, any other type, or
			// any other FaultState value gets DisableColor.
			return value is FaultState && src == FaultState.Fault ? EnableColor : DisableColor;
		}
	}
}
