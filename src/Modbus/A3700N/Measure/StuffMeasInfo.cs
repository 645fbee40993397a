using System;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public sealed class StuffMeasInfo
	{
		public AggregationType Aggregation { get; set; }
		public ushort FetchedIndex { get; set; }
		public DateTime StartUtc { get; set; }
		public DateTime EndUtc { get; set; }
	}
}
