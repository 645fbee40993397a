/*
 * Turns one raw register block from an analog output unit into a StuffMeasAO. MakeWords describes
 * the single block to read, and MakeStuff decodes the returned registers by fixed position. It
 * reads six floats as they stand, then six floats multiplied by SCALE, then six single registers
 * cast to AnalogOutputParam codes.
 */
using LanvoNix.Modbus.A3700N.Measure;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasAO : StuffMeas
	{
		/// <summary>
		/// Multiplier for the six output floats only, so a register pair that decodes to 0.004 is
		/// stored as 4.
		/// </summary>
		private static readonly float SCALE = 1000f;

		public float UserScaledValue1 { get; set; }
		public float UserScaledValue2 { get; set; }
		public float UserScaledValue3 { get; set; }
		public float UserScaledValue4 { get; set; }
		public float UserScaledValue5 { get; set; }
		public float UserScaledValue6 { get; set; }

		public float OutputValue1 { get; set; }
		public float OutputValue2 { get; set; }
		public float OutputValue3 { get; set; }
		public float OutputValue4 { get; set; }
		public float OutputValue5 { get; set; }
		public float OutputValue6 { get; set; }

		public AnalogOutputParam MeasuredParam1 { get; set; }
		public AnalogOutputParam MeasuredParam2 { get; set; }
		public AnalogOutputParam MeasuredParam3 { get; set; }
		public AnalogOutputParam MeasuredParam4 { get; set; }
		public AnalogOutputParam MeasuredParam5 { get; set; }
		public AnalogOutputParam MeasuredParam6 { get; set; }

		/// <summary>
		/// Yields exactly one block, at 0 with 30; 30 is the number of registers, 0 through 29,
		/// that MakeStuff reads.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 30);
		}

		/// <summary>
		/// Returns null instead of throwing when the buffer is null or shorter than
		/// ModbusBlockMeas.MaxSize. Float offsets advance by two, so each float takes two
		/// registers.
		/// </summary>
		public static StuffMeasAO MakeStuff(ushort[] buffer)
		{
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasAO stuff = new StuffMeasAO();
			stuff.UserScaledValue1 = IDeviceEx.ToFloat(buffer, 0);
			stuff.UserScaledValue2 = IDeviceEx.ToFloat(buffer, 2);
			stuff.UserScaledValue3 = IDeviceEx.ToFloat(buffer, 4);
			stuff.UserScaledValue4 = IDeviceEx.ToFloat(buffer, 6);
			stuff.UserScaledValue5 = IDeviceEx.ToFloat(buffer, 8);
			stuff.UserScaledValue6 = IDeviceEx.ToFloat(buffer, 10);

			stuff.OutputValue1 = IDeviceEx.ToFloat(buffer, 12) * SCALE;
			stuff.OutputValue2 = IDeviceEx.ToFloat(buffer, 14) * SCALE;
			stuff.OutputValue3 = IDeviceEx.ToFloat(buffer, 16) * SCALE;
			stuff.OutputValue4 = IDeviceEx.ToFloat(buffer, 18) * SCALE;
			stuff.OutputValue5 = IDeviceEx.ToFloat(buffer, 20) * SCALE;
			stuff.OutputValue6 = IDeviceEx.ToFloat(buffer, 22) * SCALE;

			// Each code is a plain enum cast, so a register value that has no named
			// AnalogOutputParam member is kept as its raw number.
			stuff.MeasuredParam1 = (AnalogOutputParam)buffer[24];
			stuff.MeasuredParam2 = (AnalogOutputParam)buffer[25];
			stuff.MeasuredParam3 = (AnalogOutputParam)buffer[26];
			stuff.MeasuredParam4 = (AnalogOutputParam)buffer[27];
			stuff.MeasuredParam5 = (AnalogOutputParam)buffer[28];
			stuff.MeasuredParam6 = (AnalogOutputParam)buffer[29];
			return stuff;
		}
	}
}
