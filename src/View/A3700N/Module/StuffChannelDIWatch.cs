/*
 * Presents a digital input channel's settings as display fields: the channel number is read-only,
 * while polarity, minimum pulse width, event trigger and hold time each use a shared static
 * converter. GetProviders yields these four converters plus a blank one, and IsFixedProvider
 * reports only the blank one as fixed.
 */
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	public class StuffChannelDIWatch : Watchable<LanvoNix.Modbus.A3700N.Module.StuffChannelDI>
	{
		[DisplayName("DI Channel")]
		public XObject ChannelID { get; set; }

		[DisplayName("Polarity")]
		public XObject Polarity { get; set; }

		[DisplayName("Min. Pulse Width")]
		public XObject MinPulseWidth { get; set; }

		[DisplayName("Event Trigger")]
		public XObject EventTrigger { get; set; }

		[DisplayName("Hold Time")]
		public XObject HoldTime { get; set; }

		public StuffChannelDIWatch()
		{
			// Only the channel identifier is locked; the other four fields keep their converters
			// and stay editable.
			ChannelID.DisplayOnly = true;

			Polarity.Converter = ConvPolarity;
			MinPulseWidth.Converter = ConvMinPulseWidth;
			EventTrigger.Converter = ConvEventFunctionDI;
			HoldTime.Converter = ConvHoldTime;
		}

		/// <summary>
		/// Compares by reference, so only the shared ConvNotUsed instance returns true; any other
		/// provider or null returns false.
		/// </summary>
		public static bool IsFixedProvider(IParseProvider ipp)
		{
			if (ConvNotUsed == ipp) return true;

			return false;
		}

		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvMinPulseWidth;
			yield return ConvHoldTime;

			yield return ConvPolarity;
			yield return ConvEventFunctionDI;

			yield return ConvNotUsed;
		}

		/// <summary>
		/// Formats any value as an empty string.
		/// </summary>
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
		public static ProviderUshort ConvMinPulseWidth = new ProviderUshort(10, 255, 10);
		public static ProviderUshort ConvHoldTime = new ProviderUshort(1, 16383, 3600);
		public static ProviderEnum<Polarity> ConvPolarity = new ProviderEnum<Polarity>();
		public static ProviderEnum<EventTriggerDI> ConvEventFunctionDI = new ProviderEnum<EventTriggerDI>();
	}
}
