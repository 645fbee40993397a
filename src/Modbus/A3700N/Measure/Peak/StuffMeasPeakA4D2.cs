using System;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakA4D2 : StuffMeasPeak
	{
		public float AO_UserScaledValue1_Max { get; set; }
		public float AO_UserScaledValue2_Max { get; set; }
		public float AO_UserScaledValue3_Max { get; set; }
		public float AO_UserScaledValue4_Max { get; set; }
		public float AO_UserScaledValue1_Min { get; set; }
		public float AO_UserScaledValue2_Min { get; set; }
		public float AO_UserScaledValue3_Min { get; set; }
		public float AO_UserScaledValue4_Min { get; set; }
		public float AO_OutputValue1_Max { get; set; }
		public float AO_OutputValue2_Max { get; set; }
		public float AO_OutputValue3_Max { get; set; }
		public float AO_OutputValue4_Max { get; set; }
		public float AO_OutputValue1_Min { get; set; }
		public float AO_OutputValue2_Min { get; set; }
		public float AO_OutputValue3_Min { get; set; }
		public float AO_OutputValue4_Min { get; set; }
		public UInt32 AO_UserScaledValue1_Max_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue2_Max_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue3_Max_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue4_Max_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue1_Min_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue2_Min_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue3_Min_Timestamp { get; set; }
		public UInt32 AO_UserScaledValue4_Min_Timestamp { get; set; }
		public UInt32 AO_OutputValue1_Max_Timestamp { get; set; }
		public UInt32 AO_OutputValue2_Max_Timestamp { get; set; }
		public UInt32 AO_OutputValue3_Max_Timestamp { get; set; }
		public UInt32 AO_OutputValue4_Max_Timestamp { get; set; }
		public UInt32 AO_OutputValue1_Min_Timestamp { get; set; }
		public UInt32 AO_OutputValue2_Min_Timestamp { get; set; }
		public UInt32 AO_OutputValue3_Min_Timestamp { get; set; }
		public UInt32 AO_OutputValue4_Min_Timestamp { get; set; }
	}
}
