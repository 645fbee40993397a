/*
 * Supplies display labels for the measurement-setup enums and defines the settings object that
 * BizMainMeasurementSetup decodes into and encodes from. Each ToDisplayString maps the known
 * values to fixed text. Anything else goes through string.Format, wrapped in parentheses, or in
 * single quotes for three of the enums. Properties carry a Section attribute naming the write
 * section their brick belongs to, and some also carry Browsable(false).
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A2500.Main
{
	public static class StuffMainMeasurementSetupEx
	{
		/// <summary>
		/// Unlisted values go through string.Format, which prints the enum member name if one
		/// exists and otherwise the number, so an undefined 7 shows as (7).
		/// </summary>
		public static string ToDisplayString(this WiringModeAc it)
		{
			switch (it)
			{
				case WiringModeAc.WiringAc3P4W: return "3P4W";
				case WiringModeAc.WiringAc3P3W: return "3P3W";
				case WiringModeAc.WiringAc1P2W: return "1P2W";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this WiringModeDc it)
		{
			switch (it)
			{
				case WiringModeDc.Wiring1Dc2W: return "1DC2W";
				case WiringModeDc.Wiring2Dc3W: return "2DC3W";
				case WiringModeDc.Wiring3Dc4W: return "3DC4W";
				case WiringModeDc.Bipolar: return "Bipolar";
				case WiringModeDc.Unipolar: return "Unipolar";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this RefVoltageModeAc it)
		{
			switch (it)
			{
				case RefVoltageModeAc.LL: return "Line to Line";
				case RefVoltageModeAc.LN: return "Line to Neutral";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this PhasePowerCalcAc it)
		{
			switch (it)
			{
				case PhasePowerCalcAc.Fundamental: return "Fundamental";
				// The Harmonics member is labelled RMS, so the text shown differs from the member
				// name.
				case PhasePowerCalcAc.Harmonics: return "RMS";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this TotalPowerCalcAc it)
		{
			switch (it)
			{
				case TotalPowerCalcAc.Arithmetic: return "Arithmetic Sum";
				case TotalPowerCalcAc.Vector: return "Vector Sum";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this SubFrameTypeDc it)
		{
			switch (it)
			{
				case SubFrameTypeDc.SubFrame60Hz: return "60 Hz";
				case SubFrameTypeDc.SubFrame50Hz: return "50 Hz";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this DemandPowerSourceDc it)
		{
			switch (it)
			{
				case DemandPowerSourceDc.Dc: return "DC";
				case DemandPowerSourceDc.Real: return "Real";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this DemandCurrentSourceDc it)
		{
			switch (it)
			{
				case DemandCurrentSourceDc.Dc: return "DC";
				case DemandCurrentSourceDc.Rms: return "RMS";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this PowerFactorSignAc it)
		{
			switch (it)
			{
				case PowerFactorSignAc.SignOff: return "Unsigned";
				case PowerFactorSignAc.SignOn: return "Signed";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this PowerFactorNoLoadAc it)
		{
			switch (it)
			{
				case PowerFactorNoLoadAc.Display0: return "PF=0";
				case PowerFactorNoLoadAc.Display1: return "PF=1";
				// This helper and the TrendDataTypeDc and DemandSyncMode helpers wrap unknown
				// values in single quotes instead of parentheses.
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this TrendDataTypeDc it)
		{
			switch (it)
			{
				case TrendDataTypeDc.DcCycle: return "DC";
				case TrendDataTypeDc.RmsCycle: return "RMS";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this FrequencyType it)
		{
			switch (it)
			{
				case FrequencyType.Freq60Hz: return "60 Hz";
				case FrequencyType.Freq50Hz: return "50 Hz";
				default: return string.Format("({0})", it);
			}
		}

		public static string ToDisplayString(this DemandSyncMode it)
		{
			switch (it)
			{
				case DemandSyncMode.HourlyAutoSync: return "Hourly Auto";
				case DemandSyncMode.ManualSync: return "Manual";
				default: return string.Format("'{0}'", it);
			}
		}
	}

	/// <summary>
	/// Property types set the register width: ushort and enum properties fill one word, uint
	/// properties two, high word first.
	/// </summary>
	public sealed class StuffMainMeasurementSetup
	{
		/// <summary>
		/// Section tags follow the brick that carries the property in BizMainMeasurementSetup:
		/// Main_Voltage for the voltage-type brick, Main_MeasureAc and Main_MeasureDc for the AC
		/// and DC bricks.
		/// </summary>
		[Section(SectionType.Main_Voltage)]
		public VoltageType VoltageType { get; set; }
		/// <summary>
		/// Has no Section tag because it comes from a separate read-only block and FillDataInner
		/// never writes it.
		/// </summary>
		public EnableState VoltageDivider { get; set; }

		[Section(SectionType.Main_MeasureAc)]
		public WiringModeAc AcWiringMode { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public ushort AcVoltageMinMeasure { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public uint AcVoltagePrimary { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public ushort AcVoltageSecondary { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public RefVoltageModeAc AcRefVoltageMode { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public uint AcRefVoltage { get; set; }
		/// <summary>
		/// Browsable(false) hides the property from PropertyGrid-style views; it is still read and
		/// written like the others.
		/// </summary>
		[Section(SectionType.Main_MeasureAc)]
		[Browsable(false)]
		public RotatingSequenceAc AcRotatingSequence { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		[Browsable(false)]
		public FrequencyType AcFrequencyDefault { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public ushort AcDemandSubInterval { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public ushort AcDemandSubIntervalNum { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public DemandPowerType AcDemandPowerType { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public PhasePowerCalcAc AcPhasePowerCalc { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public TotalPowerCalcAc AcTotalPowerCalc { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public PowerFactorSignAc AcPowerFactorSign { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public PowerFactorNoLoadAc AcPowerFactorNoLoad { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		[Browsable(false)]
		public ushort AcMaxHarmonicOrder { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public ushort AcThermalDemandRespIndex { get; set; }
		[Section(SectionType.Main_MeasureAc)]
		public DemandSyncMode AcDemandSyncMode { get; set; }

		[Section(SectionType.Main_MeasureDc)]
		public WiringModeDc DcWiringMode { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		public ushort DcVoltageMinMeasure { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		public uint DcRefVoltage { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		public SubFrameTypeDc DcSubFrameType { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public ushort DcDemandSubInterval { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public ushort DcDemandSubIntervalNum { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public DemandPowerSourceDc DcDemandPowerSource { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public DemandPowerType DcDemandPowerType { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public DemandCurrentSourceDc DcDemandCurrentSource { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public PowerCalcDc DcPowerCalc { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public ushort DcMaxHarmonicOrder { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		[Browsable(false)]
		public ushort DcThermalDemandRespIndex { get; set; }
		[Section(SectionType.Main_MeasureDc)]
		public TrendDataTypeDc DcTrendDataType { get; set; }
		/// <summary>
		/// Separate from VoltageDivider: this value is word 14 of the DC brick and is written back.
		/// </summary>
		[Section(SectionType.Main_MeasureDc)]
		public EnableState DcVoltageDividerEnable { get; set; }
	}
}
