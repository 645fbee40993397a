using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakTEMP : StuffMeasPeak, IStuffTemp
	{
		#region Properties
		/// <summary>
		/// 1번 Local Temperature 최대값
		/// </summary>
		public float Temperature1_Max { get; set; }
		/// <summary>
		/// 2번 Local Temperature 최대값
		/// </summary>
		public float Temperature2_Max { get; set; }
		/// <summary>
		/// 3번 Local Temperature 최대값
		/// </summary>
		public float Temperature3_Max { get; set; }
		/// <summary>
		/// 4번 Local Temperature 최대값
		/// </summary>
		public float Temperature4_Max { get; set; }
		/// <summary>
		/// 5번 Local Temperature 최대값
		/// </summary>
		public float Temperature5_Max { get; set; }
		/// <summary>
		/// 6번 Local Temperature 최대값
		/// </summary>
		public float Temperature6_Max { get; set; }
		/// <summary>
		/// 1번 Local Temperature 최소값
		/// </summary>
		public float Temperature1_Min { get; set; }
		/// <summary>
		/// 2번 Local Temperature 최소값
		/// </summary>
		public float Temperature2_Min { get; set; }
		/// <summary>
		/// 3번 Local Temperature 최소값
		/// </summary>
		public float Temperature3_Min { get; set; }
		/// <summary>
		/// 4번 Local Temperature 최소값
		/// </summary>
		public float Temperature4_Min { get; set; }
		/// <summary>
		/// 5번 Local Temperature 최소값
		/// </summary>
		public float Temperature5_Min { get; set; }
		/// <summary>
		/// 6번 Local Temperature 최소값
		/// </summary>
		public float Temperature6_Min { get; set; }
		/// <summary>
		/// 1번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature1_Max_Timestamp { get; set; }
		/// <summary>
		/// 2번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature2_Max_Timestamp { get; set; }
		/// <summary>
		/// 3번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature3_Max_Timestamp { get; set; }
		/// <summary>
		/// 4번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature4_Max_Timestamp { get; set; }
		/// <summary>
		/// 5번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature5_Max_Timestamp { get; set; }
		/// <summary>
		/// 6번 Local Temperature 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature6_Max_Timestamp { get; set; }
		/// <summary>
		/// 1번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature1_Min_Timestamp { get; set; }
		/// <summary>
		/// 2번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature2_Min_Timestamp { get; set; }
		/// <summary>
		/// 3번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature3_Min_Timestamp { get; set; }
		/// <summary>
		/// 4번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature4_Min_Timestamp { get; set; }
		/// <summary>
		/// 5번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature5_Min_Timestamp { get; set; }
		/// <summary>
		/// 6번 Local Temperature 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature6_Min_Timestamp { get; set; }
		/// <summary>
		/// 1~6번 측정 Local Temperature 단위 (모듈당 수)
		/// </summary>
		public TempUnit TemperatureUnit { get; set; }
		#endregion // Properties

		#region Make words
		/// <returns>2Bytes Unit words</returns>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			// The block layout matches the RTD peak class: max at 0, min at 200, max timestamps at
			// 300, min timestamps at 500, with 12 words in each. Here the six slots are all
			// temperatures.
			yield return new ModbusBlockMeas(0, 12);
			yield return new ModbusBlockMeas(200, 12);
			yield return new ModbusBlockMeas(300, 12);
			yield return new ModbusBlockMeas(500, 12);
		}

		/// <summary>
		/// Buffer indices are register addresses. The last value read is at 510..511, so the buffer
		/// must reach past 511.
		/// </summary>
		public static StuffMeasPeakTEMP MakeStuff(UInt16[] buffer)
		{
			// A null or undersized buffer gives null rather than a partly filled object.
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			// Temperature n sits at base + 2*(n-1). For example, Temperature6_Min is at 200 + 10,
			// which covers words 210 and 211. Each timestamp uses the same slot as the value it
			// belongs to, but in the 300 or 500 block.
			var stuff = new StuffMeasPeakTEMP
			{
				Temperature1_Max = IDeviceEx.ToFloat(buffer, 0 + 0),
				Temperature2_Max = IDeviceEx.ToFloat(buffer, 0 + 2),
				Temperature3_Max = IDeviceEx.ToFloat(buffer, 0 + 4),
				Temperature4_Max = IDeviceEx.ToFloat(buffer, 0 + 6),
				Temperature5_Max = IDeviceEx.ToFloat(buffer, 0 + 8),
				Temperature6_Max = IDeviceEx.ToFloat(buffer, 0 + 10),
				Temperature1_Min = IDeviceEx.ToFloat(buffer, 200 + 0),
				Temperature2_Min = IDeviceEx.ToFloat(buffer, 200 + 2),
				Temperature3_Min = IDeviceEx.ToFloat(buffer, 200 + 4),
				Temperature4_Min = IDeviceEx.ToFloat(buffer, 200 + 6),
				Temperature5_Min = IDeviceEx.ToFloat(buffer, 200 + 8),
				Temperature6_Min = IDeviceEx.ToFloat(buffer, 200 + 10),
				Temperature1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 0),
				Temperature2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 2),
				Temperature3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 4),
				Temperature4_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 6),
				Temperature5_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 8),
				Temperature6_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 10),
				Temperature1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 0),
				Temperature2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 2),
				Temperature3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 4),
				Temperature4_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 6),
				Temperature5_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 8),
				Temperature6_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 10),
			};

			// TemperatureUnit is left at its default and is not decoded from the buffer.
			return stuff;
		}
		#endregion // Make words
	} // class
} // namespace
