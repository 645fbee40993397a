using System;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakELD : StuffMeasPeak
	{
		public float LeakageCurrent1_Max { get; set; }
		public float LeakageCurrent2_Max { get; set; }
		public float LeakageCurrent3_Max { get; set; }
		public float LeakageCurrent4_Max { get; set; }
		public float LeakageCurrent5_Max { get; set; }
		public float LeakageCurrent6_Max { get; set; }
		public float LeakageCurrent1_Min { get; set; }
		public float LeakageCurrent2_Min { get; set; }
		public float LeakageCurrent3_Min { get; set; }
		public float LeakageCurrent4_Min { get; set; }
		public float LeakageCurrent5_Min { get; set; }
		public float LeakageCurrent6_Min { get; set; }
		public UInt32 LeakageCurrent1_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent2_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent3_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent4_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent5_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent6_Max_Timestamp { get; set; }
		public UInt32 LeakageCurrent1_Min_Timestamp { get; set; }
		public UInt32 LeakageCurrent2_Min_Timestamp { get; set; }
		public UInt32 LeakageCurrent3_Min_Timestamp { get; set; }
		public UInt32 LeakageCurrent4_Min_Timestamp { get; set; }
		public UInt32 LeakageCurrent5_Min_Timestamp { get; set; }
		public UInt32 LeakageCurrent6_Min_Timestamp { get; set; }
	}
}
