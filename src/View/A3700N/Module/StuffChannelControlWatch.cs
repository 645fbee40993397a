/*
 * Exposes one output channel's settings as display fields, with the identity fields read-only and
 * the value field that applies chosen by channel type. When Enable changes, the handler picks the
 * analog or digital converter from ChannelType and locks or unlocks that field by the enable
 * state. The static converters are shared by all instances; GetProviders lists them and
 * IsFixedProvider singles out the blank one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	public class StuffChannelControlWatch : Watchable<LanvoNix.Modbus.A3700N.Module.StuffChannelControl>
	{
		[DisplayName("IP Address")]
		public XObject IPAddress { get; set; }

		[DisplayName("Module ID")]
		public XObject ModuleID { get; set; }

		[DisplayName("Module Type")]
		public XObject ModuleType { get; set; }

		[DisplayName("Channel Type")]
		public XObject ChannelType { get; set; }

		[DisplayName("Channel Number")]
		public XObject ChannelNumber { get; set; }

		[DisplayName("Enable")]
		public XObject Enable { get; set; }

		[DisplayName("Analog Output")]
		public XObject ValueAO { get; set; }

		[DisplayName("Digital Output")]
		public XObject ValueDO { get; set; }

		public StuffChannelControlWatch()
		{
			IPAddress.DisplayOnly = true;
			ModuleID.DisplayOnly = true;
			ModuleType.DisplayOnly = true;
			ChannelType.DisplayOnly = true;
			ChannelNumber.DisplayOnly = true;

			// Both value fields start on the blank converter until the first Enable change selects
			// the real one.
			Enable.Converter = ConvEnable;
			ValueDO.Converter = ConvNotUsed;		//	prevent from being null.
			ValueAO.Converter = ConvNotUsed;

			Enable.PropertyChanged += Mode_PropertyChanged;
		}

		/// <summary>
		/// Runs on every Enable change. DO channels get the low/high enum on ValueDO and a blank
		/// ValueAO; any other type, including an unset ChannelType, gets the float converter on
		/// ValueAO and a blank ValueDO.
		/// </summary>
		private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A missing or non-EnableState parameter counts as Enable, so the matching value field
			// is unlocked.
			var enable = Enable.Parameter as EnableState? ?? EnableState.Enable;
			var type = ChannelType.Parameter as ChannelType? ?? default(ChannelType);

			switch (type)
			{
				case Modbus.A3700N.ChannelType.DO:
					ValueAO.Converter = ConvNotUsed;
					ValueDO.Converter = ConvLowHigh;
					break;
				default:
					ValueAO.Converter = ConvAO;
					ValueDO.Converter = ConvNotUsed;
					break;
			}

			// Only the field matching the channel type has its DisplayOnly flag changed; the other
			// keeps whatever flag it had.
			switch (enable)
			{
				case EnableState.Enable:
					if (type == Modbus.A3700N.ChannelType.DO) ValueDO.DisplayOnly = false;
					else ValueAO.DisplayOnly = false;
					break;
				case EnableState.Disable:
					if (type == Modbus.A3700N.ChannelType.DO) ValueDO.DisplayOnly = true;
					else ValueAO.DisplayOnly = true;
					break;
			}

			// Both fields are refitted because either may just have had its converter swapped.
			ValueAO.FitToRange(false);
			ValueDO.FitToRange(false);
		}

		/// <summary>
		/// Compares by reference, so only the shared ConvNotUsed instance returns true.
		/// </summary>
		public static bool IsFixedProvider(IParseProvider ipp)
		{
			if (ConvNotUsed == ipp) return true;

			return false;
		}

		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvAO;

			yield return ConvEnable;
			yield return ConvLowHigh;

			yield return ConvNotUsed;
		}

		/// <summary>
		/// Formats any value as an empty string; it blanks the value field that does not apply to
		/// the channel type.
		/// </summary>
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
		public static ProviderSingle ConvAO = new ProviderSingle(float.MinValue, float.MaxValue, 1);
		public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
		public static ProviderEnum<LowHigh> ConvLowHigh = new ProviderEnum<LowHigh>(f => f.ToDisplayString());
	}
}
