using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	public class StuffMeasPeakRTD : StuffMeasPeak, IStuffTemp
	{
		#region Properties
		/// <summary>
		/// 1번 RTD 저항 최대값
		/// </summary>
		public float Resistance1_Max { get; set; }
		/// <summary>
		/// 2번 RTD 저항 최대값
		/// </summary>
		public float Resistance2_Max { get; set; }
		/// <summary>
		/// 3번 RTD 저항 최대값
		/// </summary>
		public float Resistance3_Max { get; set; }
		/// <summary>
		/// 1번 RTD 저항 최소값
		/// </summary>
		public float Resistance1_Min { get; set; }
		/// <summary>
		/// 2번 RTD 저항 최소값
		/// </summary>
		public float Resistance2_Min { get; set; }
		/// <summary>
		/// 3번 RTD 저항 최소값
		/// </summary>
		public float Resistance3_Min { get; set; }
		/// <summary>
		/// 1번 RTD 온도 최대값
		/// </summary>
		public float Temperature1_Max { get; set; }
		/// <summary>
		/// 2번 RTD 온도 최대값
		/// </summary>
		public float Temperature2_Max { get; set; }
		/// <summary>
		/// 3번 RTD 온도 최대값
		/// </summary>
		public float Temperature3_Max { get; set; }
		/// <summary>
		/// 1번 RTD 온도 최소값
		/// </summary>
		public float Temperature1_Min { get; set; }
		/// <summary>
		/// 2번 RTD 온도 최소값
		/// </summary>
		public float Temperature2_Min { get; set; }
		/// <summary>
		/// 3번 RTD 온도 최소값
		/// </summary>
		public float Temperature3_Min { get; set; }
		/// <summary>
		/// 1번 RTD 저항 최대값의 측정시간
		/// </summary>
		public UInt32 Resistance1_Max_Timestamp { get; set; }
		/// <summary>
		/// 2번 RTD 저항 최대값의 측정시간
		/// </summary>
		public UInt32 Resistance2_Max_Timestamp { get; set; }
		/// <summary>
		/// 3번 RTD 저항 최대값의 측정시간
		/// </summary>
		public UInt32 Resistance3_Max_Timestamp { get; set; }
		/// <summary>
		/// 1번 RTD 저항 최소값의 측정시간
		/// </summary>
		public UInt32 Resistance1_Min_Timestamp { get; set; }
		/// <summary>
		/// 2번 RTD 저항 최소값의 측정시간
		/// </summary>
		public UInt32 Resistance2_Min_Timestamp { get; set; }
		/// <summary>
		/// 3번 RTD 저항 최소값의 측정시간
		/// </summary>
		public UInt32 Resistance3_Min_Timestamp { get; set; }
		/// <summary>
		/// 1번 RTD 온도 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature1_Max_Timestamp { get; set; }
		/// <summary>
		/// 2번 RTD 온도 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature2_Max_Timestamp { get; set; }
		/// <summary>
		/// 3번 RTD 온도 최대값의 측정시간
		/// </summary>
		public UInt32 Temperature3_Max_Timestamp { get; set; }
		/// <summary>
		/// 1번 RTD 온도 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature1_Min_Timestamp { get; set; }
		/// <summary>
		/// 2번 RTD 온도 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature2_Min_Timestamp { get; set; }
		/// <summary>
		/// 3번 RTD 온도 최소값의 측정시간
		/// </summary>
		public UInt32 Temperature3_Min_Timestamp { get; set; }
		/// <summary>
		/// 1~3번 RTD 측정 온도 단위 (모듈당 수)
		/// </summary>
		public TempUnit TemperatureUnit { get; set; }
		#endregion // Properties

		#region Make words
		/// <returns>2Bytes Unit words</returns>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			// Four blocks of 12 words each: max values at 0, min values at 200, max timestamps at
			// 300 and min timestamps at 500. Each block holds six 2-word values, so every value
			// spans two consecutive registers.
			yield return new ModbusBlockMeas(0, 12);
			yield return new ModbusBlockMeas(200, 12);
			yield return new ModbusBlockMeas(300, 12);
			yield return new ModbusBlockMeas(500, 12);
		}

		/// <summary>
		/// Builds a peak snapshot from a buffer indexed by register address, so a value at address
		/// 300 sits at buffer[300]. The buffer must cover the last block, 500..511, or some values
		/// cannot be read.
		/// </summary>
		public static StuffMeasPeakRTD MakeStuff(UInt16[] buffer)
		{
			// A null buffer or one shorter than 600 words returns null instead of a partial
			// object. Callers must therefore handle null as "no data".
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			// Each 2-word value is read at block base + 2*n. For example, Temperature2_Max is at 0
			// + 8, which covers words 8 and 9. Resistances take slots 0..2 and temperatures take
			// slots 3..5 in every block.
			var stuff = new StuffMeasPeakRTD
			{
				Resistance1_Max = IDeviceEx.ToFloat(buffer, 0 + 0),
				Resistance2_Max = IDeviceEx.ToFloat(buffer, 0 + 2),
				Resistance3_Max = IDeviceEx.ToFloat(buffer, 0 + 4),
				Temperature1_Max = IDeviceEx.ToFloat(buffer, 0 + 6),
				Temperature2_Max = IDeviceEx.ToFloat(buffer, 0 + 8),
				Temperature3_Max = IDeviceEx.ToFloat(buffer, 0 + 10),
				Resistance1_Min = IDeviceEx.ToFloat(buffer, 200 + 0),
				Resistance2_Min = IDeviceEx.ToFloat(buffer, 200 + 2),
				Resistance3_Min = IDeviceEx.ToFloat(buffer, 200 + 4),
				Temperature1_Min = IDeviceEx.ToFloat(buffer, 200 + 6),
				Temperature2_Min = IDeviceEx.ToFloat(buffer, 200 + 8),
				Temperature3_Min = IDeviceEx.ToFloat(buffer, 200 + 10),
				Resistance1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 0),
				Resistance2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 2),
				Resistance3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 4),
				Temperature1_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 6),
				Temperature2_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 8),
				Temperature3_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 300 + 10),
				Resistance1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 0),
				Resistance2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 2),
				Resistance3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 4),
				Temperature1_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 6),
				Temperature2_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 8),
				Temperature3_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 500 + 10),
			};

			// TemperatureUnit is not set here, so it keeps its default until a caller assigns it.
			return stuff;
		}
		#endregion // Make words
	} // class
} // namespace
