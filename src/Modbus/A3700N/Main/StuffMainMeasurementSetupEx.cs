/*
 * Extension methods that turn measurement-setup enum values into display labels. Each maps its
 * known members to fixed text. Any other value falls back to the enum's own formatting wrapped in
 * parentheses or single quotes, so an undefined value still yields a string.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
	public static class StuffMainMeasurementSetupEx
	{
		/// <summary>
		/// An undefined value such as (WiringMode)9 prints as "(9)", because enum formatting falls
		/// back to the number when no member matches.
		/// </summary>
		public static string ToDisplayString(this WiringMode it)
		{
			switch (it)
			{
				case WiringMode.Wiring3P4W: return "3P4W";
				case WiringMode.Wiring3P3W: return "3P3W";
				case WiringMode.Wiring1P3W: return "1P3W";
				case WiringMode.Wiring1P2W: return "1P2W";
			}

			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this RefVoltageMode it)
		{
			switch (it)
			{
				case RefVoltageMode.LL: return "Line to Line";
				case RefVoltageMode.LN: return "Line to Neutral";
			}

			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this PhasePowerCalc it)
		{
			switch (it)
			{
				case PhasePowerCalc.Fundamental: return "Fundamental";
				case PhasePowerCalc.RMS: return "RMS";
			}

			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this TotalPowerCalc it)
		{
			switch (it)
			{
				case TotalPowerCalc.Arithmetic: return "Arithmetic Sum";
				case TotalPowerCalc.Vector: return "Vector Sum";
			}

			return string.Format("({0})", it);
		}

		public static string ToDisplayString(this SignType it)
		{
			switch (it)
			{
				case SignType.Unsigned: return "Unsigned";
				case SignType.Signed: return "Signed";
			}

			return string.Format("({0})", it);
		}

		/// <summary>
		/// This method, along with the LineDirection, PhaseSelection and DemandSyncMode overloads,
		/// wraps the fallback in single quotes instead of parentheses.
		/// </summary>
		public static string ToDisplayString(this PowerFactorNoLoad it)
		{
			switch (it)
			{
				case PowerFactorNoLoad.Display0: return "PF=0";
				case PowerFactorNoLoad.Display1: return "PF=1";
			}

			return string.Format("'{0}'", it);
		}

		public static string ToDisplayString(this FrequencyType it)
		{
			switch (it)
			{
				case FrequencyType.Freq60Hz: return "60 Hz";
				case FrequencyType.Freq50Hz: return "50 Hz";
			}

			return string.Format("({0})", it);
		}

		public static string ToDisplayString(this TddReference it)
		{
			switch (it)
			{
				case TddReference.TddNominalCurrent: return "Nominal";
				case TddReference.PeakDemandCurrent: return "Peak Demand";
			}

			return string.Format("({0})", it);
		}

		public static string ToDisplayString(this LineDirection it)
		{
			switch (it)
			{
				case LineDirection.ToLeft: return "◀◁◁";
				case LineDirection.ToRight: return "▷▷▶";
			}

			return string.Format("'{0}'", it);
		}

		public static string ToDisplayString(this PhaseSelection it, bool isVoltage)
		{
			if (isVoltage)
			{
				switch (it)
				{
					case PhaseSelection._123: return "ABC: V1-V2-V3";
					case PhaseSelection._132: return "ABC: V1-V3-V2";
					case PhaseSelection._213: return "ABC: V2-V1-V3";
					case PhaseSelection._231: return "ABC: V2-V3-V1";
					case PhaseSelection._312: return "ABC: V3-V1-V2";
					case PhaseSelection._321: return "ABC: V3-V2-V1";
				}
			}
			else
			{
				switch (it)
				{
					case PhaseSelection._123: return "ABC: I1-I2-I3";
					case PhaseSelection._132: return "ABC: I1-I3-I2";
					case PhaseSelection._213: return "ABC: I2-I1-I3";
					case PhaseSelection._231: return "ABC: I2-I3-I1";
					case PhaseSelection._312: return "ABC: I3-I1-I2";
					case PhaseSelection._321: return "ABC: I3-I2-I1";
				}
			}

			return string.Format("'{0}'", it);
		}

		public static string ToDisplayString(this DemandSyncMode it)
		{
			switch (it)
			{
				case DemandSyncMode.Hourly: return "Hourly Auto";
				case DemandSyncMode.Manual: return "Manual";
			}

			return string.Format("'{0}'", it);
		}
	}
}
