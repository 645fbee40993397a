using System;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakDC : StuffMeasPeak
	{
		public float DC_Voltage_Max { get; set; }
		public float DC_Current_Max { get; set; }
		public float DC_Power_Max { get; set; }
		public float DC_BatteryCurrent_Max { get; set; }
		public float DC_Voltage_Min { get; set; }
		public float DC_Current_Min { get; set; }
		public float DC_Power_Min { get; set; }
		public float DC_BatteryCurrent_Min { get; set; }
		public UInt32 DC_Voltage_Max_Timestamp { get; set; }
		public UInt32 DC_Current_Max_Timestamp { get; set; }
		public UInt32 DC_Power_Max_Timestamp { get; set; }
		public UInt32 DC_BatteryCurrent_Max_Timestamp { get; set; }
		public UInt32 DC_Voltage_Min_Timestamp { get; set; }
		public UInt32 DC_Current_Min_Timestamp { get; set; }
		public UInt32 DC_Power_Min_Timestamp { get; set; }
		public UInt32 DC_BatteryCurrent_Min_Timestamp { get; set; }
	}
}
