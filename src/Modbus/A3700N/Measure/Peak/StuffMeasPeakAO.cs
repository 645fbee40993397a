using System;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakAO : StuffMeasPeak
	{
		public float UserScaledValue1_Max { get; set; }
		public float UserScaledValue2_Max { get; set; }
		public float UserScaledValue3_Max { get; set; }
		public float UserScaledValue4_Max { get; set; }
		public float UserScaledValue5_Max { get; set; }
		public float UserScaledValue6_Max { get; set; }
		public float UserScaledValue1_Min { get; set; }
		public float UserScaledValue2_Min { get; set; }
		public float UserScaledValue3_Min { get; set; }
		public float UserScaledValue4_Min { get; set; }
		public float UserScaledValue5_Min { get; set; }
		public float UserScaledValue6_Min { get; set; }
		public float OutputValue1_Max { get; set; }
		public float OutputValue2_Max { get; set; }
		public float OutputValue3_Max { get; set; }
		public float OutputValue4_Max { get; set; }
		public float OutputValue5_Max { get; set; }
		public float OutputValue6_Max { get; set; }
		public float OutputValue1_Min { get; set; }
		public float OutputValue2_Min { get; set; }
		public float OutputValue3_Min { get; set; }
		public float OutputValue4_Min { get; set; }
		public float OutputValue5_Min { get; set; }
		public float OutputValue6_Min { get; set; }
		public UInt32 UserScaledValue1_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue2_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue3_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue4_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue5_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue6_Max_Timestamp { get; set; }
		public UInt32 UserScaledValue1_Min_Timestamp { get; set; }
		public UInt32 UserScaledValue2_Min_Timestamp { get; set; }
		public UInt32 UserScaledValue3_Min_Timestamp { get; set; }
		public UInt32 UserScaledValue4_Min_Timestamp { get; set; }
		public UInt32 UserScaledValue5_Min_Timestamp { get; set; }
		public UInt32 UserScaledValue6_Min_Timestamp { get; set; }
		public UInt32 OutputValue1_Max_Timestamp { get; set; }
		public UInt32 OutputValue2_Max_Timestamp { get; set; }
		public UInt32 OutputValue3_Max_Timestamp { get; set; }
		public UInt32 OutputValue4_Max_Timestamp { get; set; }
		public UInt32 OutputValue5_Max_Timestamp { get; set; }
		public UInt32 OutputValue6_Max_Timestamp { get; set; }
		public UInt32 OutputValue1_Min_Timestamp { get; set; }
		public UInt32 OutputValue2_Min_Timestamp { get; set; }
		public UInt32 OutputValue3_Min_Timestamp { get; set; }
		public UInt32 OutputValue4_Min_Timestamp { get; set; }
		public UInt32 OutputValue5_Min_Timestamp { get; set; }
		public UInt32 OutputValue6_Min_Timestamp { get; set; }
	}
}
