using System;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakAI : StuffMeasPeak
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
		public float InputValue1_Max { get; set; }
		public float InputValue2_Max { get; set; }
		public float InputValue3_Max { get; set; }
		public float InputValue4_Max { get; set; }
		public float InputValue5_Max { get; set; }
		public float InputValue6_Max { get; set; }
		public float InputValue1_Min { get; set; }
		public float InputValue2_Min { get; set; }
		public float InputValue3_Min { get; set; }
		public float InputValue4_Min { get; set; }
		public float InputValue5_Min { get; set; }
		public float InputValue6_Min { get; set; }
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
		public UInt32 InputValue1_Max_Timestamp { get; set; }
		public UInt32 InputValue2_Max_Timestamp { get; set; }
		public UInt32 InputValue3_Max_Timestamp { get; set; }
		public UInt32 InputValue4_Max_Timestamp { get; set; }
		public UInt32 InputValue5_Max_Timestamp { get; set; }
		public UInt32 InputValue6_Max_Timestamp { get; set; }
		public UInt32 InputValue1_Min_Timestamp { get; set; }
		public UInt32 InputValue2_Min_Timestamp { get; set; }
		public UInt32 InputValue3_Min_Timestamp { get; set; }
		public UInt32 InputValue4_Min_Timestamp { get; set; }
		public UInt32 InputValue5_Min_Timestamp { get; set; }
		public UInt32 InputValue6_Min_Timestamp { get; set; }
	}
}
