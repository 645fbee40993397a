/*
 * Pairs a Watchable holder of setup XObject properties with a provider that turns edited text into
 * typed values for a main-logic parameter. ProviderMainLogicParam reads Source's DataType, Min and
 * Max on each call. ParseHandler parses and clamps text, FormatHandler renders a typed value back
 * to text, and GetMaxValue and GetMinValue report the same bounds the clamp uses. Source must be
 * set and pass ItemMainLogicParam.IsValid for typed results; otherwise these return null, or the
 * raw value's text when formatting.
 */
using System;
using System.Windows.Forms;


using LanvoNix;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Setup
{
	public class MainUISetupWatch : Watchable<StuffMainUISetupWhole>
	{
		#region Public Properties

		public XObject PhaseNaming { get; set; }
		public XObject TemperatureUnitSelection { get; set; }
		public XObject AlarmLedPeriodM { get; set; }
		public XObject AlarmLedOnTimeM { get; set; }
		public XObject FaultLedPeriodM { get; set; }
		public XObject FaultLedOnTimeM { get; set; }

		public XObject BuzzerForButtonD { get; set; }
		public XObject BuzzerForFaultAlarmD { get; set; }
		public XObject BuzzerPeriodD { get; set; }
		public XObject BuzzerOnTimeD { get; set; }
		public XObject LcdBacklightTimeoutD { get; set; }
		public XObject LcdBacklightLowLevelD { get; set; }
		public XObject EventLedPeriodD { get; set; }
		public XObject EventLedOnTimeD { get; set; }
		public XObject AlarmLedPeriodD { get; set; }
		public XObject AlarmLedOnTimeD { get; set; }
		public XObject FaultLedPeriodD { get; set; }
		public XObject FaultLedOnTimeD { get; set; }
		public XObject EthernetLedPeriodD { get; set; }
		public XObject EthernetLedOnTimeD { get; set; }
		public XObject Rs485LedPeriodD { get; set; }
		public XObject Rs285LedOnTimeD { get; set; }
		public XObject CommLedPeriodD { get; set; }
		public XObject CommLedOnTimeD { get; set; }

		#endregion
	}

	public class ProviderMainLogicParam : IParseProviderRange
	{
		#region Private Constant

		private const string FORMAT_FLOAT = "F1";

		#endregion

		#region Public Properties

		public ItemMainLogicParam Source { get; set; }

		#endregion

		/// <summary>
		/// Non-string or unparsable input becomes 0 and is then clamped, so with Min 10 and Max 100
		/// the text "abc" yields 10.
		/// </summary>
		public object ParseHandler(object value)
		{
			if (!ItemMainLogicParam.IsValid(Source)) { return null; }

			switch (Source.DataType)
			{
				case MainLogicDataType.Bool:
				case MainLogicDataType.Int32:
				case MainLogicDataType.Time:
					// Bool, Int32 and Time share the int path; a Max or Min boxed as any other
					// type fails the cast and falls back to the full Int32 range.
					int maxi = (Source.Max as int?) ?? Int32.MaxValue;
					int mini = (Source.Min as int?) ?? Int32.MinValue;
					long valuei = 0;
					// Parsing into long lets out-of-range integers clamp instead of failing:
					// "5000000000" with no Max becomes Int32.MaxValue, so Convert.ToInt32 cannot
					// overflow.
					Int64.TryParse((value as string) ?? String.Empty, out valuei);
					if (valuei > maxi) { valuei = maxi; }
					if (valuei < mini) { valuei = mini; }
					return Convert.ToInt32(valuei);
				case MainLogicDataType.UInt32:
					uint maxui = (Source.Max as uint?) ?? UInt32.MaxValue;
					uint minui = (Source.Min as uint?) ?? UInt32.MinValue;
					long valueui = 0;
					// Negative text clamps to the minimum, so "-5" with no Min yields 0 rather
					// than wrapping.
					Int64.TryParse((value as string) ?? String.Empty, out valueui);
					if (valueui > maxui) { valueui = maxui; }
					if (valueui < minui) { valueui = minui; }
					return Convert.ToUInt32(valueui);
				case MainLogicDataType.Float:
					float maxf = (Source.Max as float?) ?? Single.MaxValue;
					float minf = (Source.Min as float?) ?? Single.MinValue;
					float valuef = 0;
					// Single.TryParse uses the current culture, so the accepted decimal separator
					// follows the user's settings.
					Single.TryParse((value as string) ?? String.Empty, out valuef);
					if (valuef > maxf) { valuef = maxf; }
					if (valuef < minf) { valuef = minf; }
					return Convert.ToSingle(valuef);
			}
			// Any DataType outside these cases yields null.
			return null;
		}

		public object FormatHandler(object value)
		{
			// Without a valid Source the value is shown as its own text, or as empty for null.
			if (!ItemMainLogicParam.IsValid(Source)) { return (value ?? String.Empty).ToString(); }

			switch (Source.DataType)
			{
				case MainLogicDataType.Bool:
				case MainLogicDataType.Int32:
				case MainLogicDataType.Time:
					// A value boxed as another type, or null, shows as 0.
					int valuei = (value as int?) ?? 0;
					return valuei.ToString();
				case MainLogicDataType.UInt32:
					uint valueui = (value as uint?) ?? 0;
					return valueui.ToString();
				case MainLogicDataType.Float:
					float valuef = (value as float?) ?? 0;
					// F1 keeps one decimal, so 12.345 shows as "12.3".
					return valuef.ToString(FORMAT_FLOAT);
			}
			return null;
		}

		/// <summary>
		/// Uses the same fallbacks as ParseHandler, so the bound shown matches the clamp; an unset
		/// UInt32 Max reports 4294967295.
		/// </summary>
		public string GetMaxValue()
		{
			if (!ItemMainLogicParam.IsValid(Source)) { return null; }

			switch (Source.DataType)
			{
				case MainLogicDataType.Bool:
				case MainLogicDataType.Int32:
				case MainLogicDataType.Time:
					int maxi = (Source.Max as int?) ?? Int32.MaxValue;
					return maxi.ToString();
				case MainLogicDataType.UInt32:
					uint maxui = (Source.Max as uint?) ?? UInt32.MaxValue;
					return maxui.ToString();
				case MainLogicDataType.Float:
					float maxf = (Source.Max as float?) ?? Single.MaxValue;
					return maxf.ToString(FORMAT_FLOAT);
			}
			return null;
		}

		public string GetMinValue()
		{
			if (!ItemMainLogicParam.IsValid(Source)) { return null; }

			switch (Source.DataType)
			{
				case MainLogicDataType.Bool:
				case MainLogicDataType.Int32:
				case MainLogicDataType.Time:
					int mini = (Source.Min as int?) ?? Int32.MinValue;
					return mini.ToString();
				case MainLogicDataType.UInt32:
					uint minui = (Source.Min as uint?) ?? UInt32.MinValue;
					return minui.ToString();
				case MainLogicDataType.Float:
					float minf = (Source.Min as float?) ?? Single.MinValue;
					return minf.ToString(FORMAT_FLOAT);
			}
			return null;
		}

		public string GetDefault()
		{
			return null;
		}
	}
}
