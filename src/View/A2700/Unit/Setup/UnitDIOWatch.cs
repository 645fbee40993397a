/*
 * Holds the watched fields of a unit's digital and analog I/O setup as XObject properties, one per
 * setting: unit identity and ratings, 15 DI enable flags, 13 DO enable flags, 15 DI polarity
 * flags, and the DC analog output settings. The constructor marks the identity and rating fields,
 * plus HasDCAO, as display-only, so they are shown beside the editable I/O settings but are not
 * edited.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
	public class UnitDIOWatch : Watchable<StuffUnitDIOSetup>
	{
		public XObject SubunitID { get; set; }

		public XObject ModuleTypeP { get; set; }

		public XObject InverterSupport { get; set; }

		public XObject RatingCurrent { get; set; }

		public XObject CtPrimary { get; set; }
		public XObject CtSecondary { get; set; }

		#region DI/DO #
		/// <summary>
		/// DI runs from 01 to 15 but DO only from 01 to 13, so code that walks these by index needs
		/// a separate count for each.
		/// </summary>
		public XObject DI_Use_01 { get; set; }
		public XObject DI_Use_02 { get; set; }
		public XObject DI_Use_03 { get; set; }
		public XObject DI_Use_04 { get; set; }
		public XObject DI_Use_05 { get; set; }
		public XObject DI_Use_06 { get; set; }
		public XObject DI_Use_07 { get; set; }
		public XObject DI_Use_08 { get; set; }
		public XObject DI_Use_09 { get; set; }
		public XObject DI_Use_10 { get; set; }
		public XObject DI_Use_11 { get; set; }
		public XObject DI_Use_12 { get; set; }
		public XObject DI_Use_13 { get; set; }
		public XObject DI_Use_14 { get; set; }
		public XObject DI_Use_15 { get; set; }

		public XObject DO_Use_01 { get; set; }
		public XObject DO_Use_02 { get; set; }
		public XObject DO_Use_03 { get; set; }
		public XObject DO_Use_04 { get; set; }
		public XObject DO_Use_05 { get; set; }
		public XObject DO_Use_06 { get; set; }
		public XObject DO_Use_07 { get; set; }
		public XObject DO_Use_08 { get; set; }
		public XObject DO_Use_09 { get; set; }
		public XObject DO_Use_10 { get; set; }
		public XObject DO_Use_11 { get; set; }
		public XObject DO_Use_12 { get; set; }
		public XObject DO_Use_13 { get; set; }

		/// <summary>
		/// There is one polarity setting per DI channel, matching DI_Use_01 to DI_Use_15 one to
		/// one.
		/// </summary>
		public XObject DI_Polarity_01 { get; set; }
		public XObject DI_Polarity_02 { get; set; }
		public XObject DI_Polarity_03 { get; set; }
		public XObject DI_Polarity_04 { get; set; }
		public XObject DI_Polarity_05 { get; set; }
		public XObject DI_Polarity_06 { get; set; }
		public XObject DI_Polarity_07 { get; set; }
		public XObject DI_Polarity_08 { get; set; }
		public XObject DI_Polarity_09 { get; set; }
		public XObject DI_Polarity_10 { get; set; }
		public XObject DI_Polarity_11 { get; set; }
		public XObject DI_Polarity_12 { get; set; }
		public XObject DI_Polarity_13 { get; set; }
		public XObject DI_Polarity_14 { get; set; }
		public XObject DI_Polarity_15 { get; set; }
		#endregion

		#region DCAO #
		/// <summary>
		/// These four settings plus HasDCAO describe the DC analog output; HasDCAO is display-only,
		/// while the other four stay editable.
		/// </summary>
		public XObject AO_SourceType { get; set; }

		public XObject AO_RangeType { get; set; }

		public XObject AO_HighValue { get; set; }

		public XObject AO_LowValue { get; set; }

		public XObject HasDCAO { get; set; }
		#endregion

		/// <summary>
		/// The body sets flags on these properties without creating them, so each one must already
		/// hold an XObject when it runs.
		/// </summary>
		public UnitDIOWatch()
		{
			// SubunitID is read-only but keeps comparison on; every other field set below also
			// turns ShowComparison off.
			SubunitID.DisplayOnly = true;

			ModuleTypeP.ShowComparison = false;
			ModuleTypeP.DisplayOnly = true;

			InverterSupport.ShowComparison = false;
			InverterSupport.DisplayOnly = true;

			HasDCAO.ShowComparison = false;
			HasDCAO.DisplayOnly = true;

			RatingCurrent.ShowComparison = false;
			RatingCurrent.DisplayOnly = true;
			CtPrimary.ShowComparison = false;
			CtPrimary.DisplayOnly = true;

			CtSecondary.ShowComparison = false;
			CtSecondary.DisplayOnly = true;
		}
	}
}
