/*
 * Exposes LED period and LED on-time as editable fields with shared ushort exponent converters.
 * Whenever the period changes, the on-time converter's maximum becomes the new period, and a
 * larger on-time is pulled down to it.
 */
using System;
using System.ComponentModel;

using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	public class StuffTempSetupWatch : Watchable<LanvoNix.Modbus.A3700N.Module.StuffTempSetup>
	{
		[DisplayName("LED Period")]
		public XObject LedPeriod { get; set; }

		[DisplayName("LED On Time")]
		public XObject LedOnTime { get; set; }

		public StuffTempSetupWatch()
		{
			LedPeriod.Converter = ConvPeriod;
			LedOnTime.Converter = ConvOnTime;

			// The identity function makes the period itself the ceiling; for example, a period of
			// 8 caps the on-time at 8.
			LedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(LedPeriod, LedOnTime, f => f);
		}

		/// <summary>
		/// Returns without change unless a limit function is given, the target uses
		/// ProviderUshortExponent and the source holds a ushort.
		/// </summary>
		private static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
		{
			if (getMaxValue == null) return;    //  do nothing.

			if (!(xoDst.Converter is ProviderUshortExponent)) return;    //  do nothing.
			if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;   //  do nothing.

			var provider = (ProviderUshortExponent)xoDst.Converter;
			var temperature = (ushort)xoSrc.Parameter;

			/// Backup defulat.
			ushort? backup = xoDst.Parameter as ushort? ?? provider.Default;

			/// Changing maximum.
			provider.Maximum = getMaxValue(temperature);

			/// SetValue if bigger than Max.
			if (backup > provider.Maximum)
				xoDst.SetValue(provider.Maximum, XObjectState.Changed);
		}

		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

		public static ProviderUshortExponent ConvPeriod = new ProviderUshortExponent(1, 50, 1, 10);
		public static ProviderUshortExponent ConvOnTime = new ProviderUshortExponent(1, 50, 1, 5);
	}
}
