using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public sealed class StuffMeasWhole
	{
		public StuffMeasInfo Info { get; set; }
		public List<StuffMeas> Modules { get; set; }

		public StuffMeasWhole()
		{
			Modules = new List<StuffMeas>();
		}
	}
}
