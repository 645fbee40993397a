using System;
using System.ComponentModel;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Event.Custom
{
	public class CustomEventSetupWatch : Watchable<StuffCustomEventSetup>
	{
		/// <summary>
		/// Measurement sources allow only Float32; any chosen type is fitted back to it.
		/// </summary>
		public static Provider<CustomEventDataType, string> ConvDataType_Meas =
			new Provider<CustomEventDataType, string>()
			{
				Format = t => t.ToString(),
				FitToRange = t => CustomEventDataType.Float32,
			};
		public static Provider<CustomEventDataType, string> ConvDataType_All =
			new Provider<CustomEventDataType, string>()
			{
				Format = t => t.ToString(),
				FitToRange = t => t,
			};
		/// <summary>
		/// Register offset allowed for a raw value, 0 to 399 inclusive.
		/// </summary>
		public static ProviderUshort ConvOffset_Value = new ProviderUshort(0, 399);
		public static Provider<CustomEventPhaseType, string> ConvOffset_Average =
			new Provider<CustomEventPhaseType, string>()
			{
				Format = t => t.ToDisplayString(true),
				FitToRange = t => t.FitToRange(),
			};
		public static Provider<CustomEventPhaseType, string> ConvOffset_Total =
			new Provider<CustomEventPhaseType, string>()
			{
				Format = t => t.ToDisplayString(false),
				FitToRange = t => t.FitToRange(),
			};
		public static ProviderEnum<CustomEventSourceType> ConvEventSource =
			new ProviderEnum<CustomEventSourceType>();
		public static ProviderEnum<CustomEventDetection> ConvEventDetection =
			new ProviderEnum<CustomEventDetection>();
		public static ProviderEnum<CustomEventDataType> ConvEventData =
			new ProviderEnum<CustomEventDataType>();
		/// <summary>
		/// Delay in milliseconds, 0 to 10000, stepped by 200.
		/// </summary>
		public static ProviderUshortExponentStep ConvDelayMsec =
			new ProviderUshortExponentStep(0, 10000) { Step = 200 };
		public static ProviderSingle ConvDataValue_Int16 = new ProviderSingle(-32768, 32767);
		public static ProviderSingle ConvDataValue_UInt16 = new ProviderSingle(0, 65535);
		/// <summary>
		/// These bounds are held as float, so the Int32 and UInt32 limits round to the nearest
		/// float; 2147483647 becomes 2147483648.
		/// </summary>
		public static ProviderSingle ConvDataValue_Int32 = new ProviderSingle(-2147483648, 2147483647);
		public static ProviderSingle ConvDataValue_UInt32 = new ProviderSingle(0, 4294967295);
		public static ProviderSingle ConvDataValue_Float32 = new ProviderSingle(2);
		/// <summary>
		/// Shown for fields that do not apply to the current selection; it always displays an empty
		/// string.
		/// </summary>
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);


		public XObject IPAddress { get; set; }
		public XObject Index { get; set; }
		[DisplayName("Source")]
		public XObject SourceType { get; set; }
		[DisplayName("Event Type")]
		public XObject EventType { get; set; }

		[DisplayName("Data Type")]
		public XObject DataType { get; set; }
		[DisplayName("Data Offset")]
		public XObject DataOffset { get; set; }
		[DisplayName("Data Phase")]
		public XObject DataPhase { get; set; }
		[DisplayName("Delay")]
		public XObject DelayMsec { get; set; }

		[DisplayName("Threshold")]
		public XObject Threshold { get; set; }
		[DisplayName("Hysteresis")]
		public XObject Hysteresis { get; set; }
		[DisplayName("Low Limit")]
		public XObject LowLimit { get; set; }

		[DisplayName("Description")]
		public XObject Description { get; set; }

		[DisplayName("Module Selection")]
		public XObject ModuleSelection { get; set; }

		[DisplayName("Notification")]
		public XObject NotificationSelection { get; set; }


		/// <summary>
		/// Source and module changes reselect the data type, offset and phase converters; event
		/// type and data type changes reselect the threshold converters.
		/// </summary>
		public CustomEventSetupWatch()
		{
			IPAddress.DisplayOnly = true;
			Index.DisplayOnly = true;

			IPAddress.ShowComparison = false;
			Index.ShowComparison = false;

			SourceType.Converter = ConvEventSource;
			EventType.Converter = ConvEventDetection;
			DataType.Converter = ConvEventData;
			DataOffset.Converter = ConvOffset_Value;
			DataPhase.Converter = ConvNotUsed;
			DelayMsec.Converter = ConvDelayMsec;

			// Threshold converters stay null until the first event type or data type change picks
			// one.
			Threshold.Converter = null;
			Hysteresis.Converter = null;
			LowLimit.Converter = null;

			// Description text is limited to 20 bytes once encoded, not 20 characters.
			Description.Converter = new ProviderEncoding() { MaxBytes = 20 };

			SourceType.PropertyChanged += SourceType_PropertyChanged;
			ModuleSelection.PropertyChanged += ModuleSelection_PropertyChanged;
			EventType.PropertyChanged += EventType_PropertyChanged;
			DataType.PropertyChanged += DataType_PropertyChanged;
		}

		private void SourceType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateEventDetail();
		}

		private void ModuleSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateEventDetail();
		}

		private void EventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateEventValue();
		}

		private void DataType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateEventValue();
		}

		private void UpdateEventDetail()
		{
			// A missing or non-enum source falls back to Etc, which shows every data type with a
			// raw offset and no phase.
			CustomEventSourceType eventSource = (this.SourceType.Parameter as CustomEventSourceType?) ?? CustomEventSourceType.Etc;

			switch (eventSource)
			{
				case CustomEventSourceType.Etc:
					this.DataType.Converter = ConvDataType_All;
					this.DataOffset.Converter = ConvOffset_Value;
					this.DataPhase.Converter = ConvNotUsed;
					break;
				case CustomEventSourceType.Voltage:
				case CustomEventSourceType.Current:
				case CustomEventSourceType.VoltageBiut:
				case CustomEventSourceType.VoltageExt:
					this.DataType.Converter = ConvDataType_Meas;
					this.DataOffset.Converter = ConvNotUsed;
					this.DataPhase.Converter = ConvOffset_Average;
					break;
				case CustomEventSourceType.Power:
					this.DataType.Converter = ConvDataType_Meas;
					this.DataOffset.Converter = ConvNotUsed;
					this.DataPhase.Converter = ConvOffset_Total;
					break;
				case CustomEventSourceType.FrqBiut:
				case CustomEventSourceType.FrqExt:
					this.DataType.Converter = ConvDataType_Meas;
					this.DataOffset.Converter = ConvNotUsed;
					this.DataPhase.Converter = ConvNotUsed;
					break;
			}

			// Refitting runs after all converters are chosen, so each field is clamped against its
			// new rule; force false leaves a value alone when it already fits.
			ModuleSelection.FitToRange(force: false);
			DataType.FitToRange(force: false);
			DataOffset.FitToRange(force: false);
			DataPhase.FitToRange(force: false);
		}
		private void UpdateEventValue()
		{
			// An unset or non-enum data type is treated as Float32, so Threshold and Hysteresis
			// fall back to the unbounded float converter.
			CustomEventDataType dataType = (this.DataType.Parameter as CustomEventDataType?) ?? CustomEventDataType.Float32;
			CustomEventDetection eventType = (this.EventType.Parameter as CustomEventDetection?) ?? CustomEventDetection.Off;

			IParseProvider convTarget = ConvNotUsed;

			switch (dataType)
			{
				case CustomEventDataType.Int16: convTarget = ConvDataValue_Int16; break;
				case CustomEventDataType.UInt16: convTarget = ConvDataValue_UInt16; break;
				case CustomEventDataType.Int32: convTarget = ConvDataValue_Int32; break;
				case CustomEventDataType.UInt32: convTarget = ConvDataValue_UInt32; break;
				case CustomEventDataType.Float32: convTarget = ConvDataValue_Float32; break;
			}

			// The converter is swapped and the value refitted only when it actually changes, so a
			// repeat event leaves an entered threshold untouched.
			if (Threshold.Converter != convTarget)
			{
				Threshold.Converter = convTarget;
				Threshold.FitToRange(force: false);
			}
			if (Hysteresis.Converter != convTarget)
			{
				Hysteresis.Converter = convTarget;
				Hysteresis.FitToRange(force: false);
			}

			// Low Limit only takes a value in Under detection, and then uses the same range as
			// Threshold; every other mode shows it as unused.
			IParseProvider convLow = eventType == CustomEventDetection.Under ? convTarget : ConvNotUsed;

			if (LowLimit.Converter != convLow)
			{
				LowLimit.Converter = convLow;
				LowLimit.FitToRange(force: false);
			}
		}

		/// <summary>
		/// These providers offer a fixed list of choices, so their field is edited by picking from
		/// a popup.
		/// </summary>
		public static bool IsPopupProvider(IParseProvider ipp)
		{
			if (ConvDataType_All == ipp) return true;
			if (ConvOffset_Average == ipp) return true;
			if (ConvOffset_Total == ipp) return true;

			return false;
		}

		/// <summary>
		/// These providers leave nothing to choose: the value is forced to Float32 or shown empty.
		/// </summary>
		public static bool IsFixedProvider(IParseProvider ipp)
		{
			if (ConvDataType_Meas == ipp) return true;
			if (ConvNotUsed == ipp) return true;

			return false;
		}
	}
}
