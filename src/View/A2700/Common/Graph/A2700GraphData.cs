/*
 * Plain carriers that bundle what a graph view needs for one subunit: the harmonics, phasor and
 * waveform holders each keep the unit ID, the subunit's info, the wiring mode and a pair of main
 * and unit data objects. The holders have no logic of their own, and only the subunit info defines
 * equality.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Common.Graph {
	public sealed class DataA2700Harmonics {
		public ushort UnitID { get; set; }
		public DataA2700Subunit UnitInfo { get; set; }
		public WiringMode Wiring { get; set; }
		public StuffMainHarmonicsData DataMain { get; set; }
		public StuffUnitHarmonicsData DataUnit { get; set; }
	}
	public sealed class DataA2700Phasor {
		public ushort UnitID { get; set; }
		public DataA2700Subunit UnitInfo { get; set; }
		public WiringMode Wiring { get; set; }
		public StuffMainPhasorData DataMain { get; set; }
		public StuffUnitPhasorData DataUnit { get; set; }
	}
	public class DataA2700Subunit : IEquatable<DataA2700Subunit> {
		public ushort UnitID { get; set; }
		public ushort RatingCurrent { get; set; }
		public ModuleTypeP ModuleType { get; internal set; }
		/// <summary>
		/// Two subunits count as equal when their UnitID matches, so RatingCurrent and ModuleType
		/// are ignored; a null argument gives false.
		/// </summary>
		public bool Equals(DataA2700Subunit other) {
			if (other == null)
				return false;
			else if (this.UnitID != other.UnitID)
				return false;
			else
				return true;
		}
	}
	public sealed class DataA2700Waveform {
		public ushort UnitID { get; set; }
		public DataA2700Subunit UnitInfo { get; set; }
		public WiringMode Wiring { get; set; }
		public StuffMainWaveform DataMain { get; set; }
		public StuffUnitWaveform DataUnit { get; set; }
	}
}
