/*
 * Decodes one register block from a three-channel RTD unit into a StuffMeasRTD. It reads
 * resistance floats, temperature floats, open-circuit bits and a sense type code.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasRTD : StuffMeas, IStuffTemp
	{
		/// <summary>
		/// Serves as both the resistance threshold and the sentinel: a channel at or above it
		/// reports this value as its temperature.
		/// </summary>
		private const float OPEN_VALUE = 200000f;

		public float Resistance1 { get; set; }
		public float Resistance2 { get; set; }
		public float Resistance3 { get; set; }

		public float Temperature1 { get; set; }
		public float Temperature2 { get; set; }
		public float Temperature3 { get; set; }

		public OverFlagStatus Openflag1 { get; set; }
		public OverFlagStatus Openflag2 { get; set; }
		public OverFlagStatus Openflag3 { get; set; }

		public SenseType SenseType { get; set; }
		public TempUnit TemperatureUnit { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			// Yields one block at 0 with 14, the count of registers 0 through 13 that are read
			// below.
			yield return new ModbusBlockMeas(0, 14);
		}

		public static StuffMeasRTD MakeStuff(ushort[] buffer)
		{
			// Returns null when the buffer is null or shorter than ModbusBlockMeas.MaxSize.
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasRTD stuff = new StuffMeasRTD();
			stuff.Resistance1 = IDeviceEx.ToFloat(buffer, 0);
			stuff.Resistance2 = IDeviceEx.ToFloat(buffer, 2);
			stuff.Resistance3 = IDeviceEx.ToFloat(buffer, 4);

			// Resistances must be set first because each temperature depends on its own channel's
			// resistance. For example, Resistance1 = 250000 makes Temperature1 200000 without
			// reading registers 6 and 7.
			stuff.Temperature1 = stuff.Resistance1 >= OPEN_VALUE ? OPEN_VALUE : IDeviceEx.ToFloat(buffer, 6);
			stuff.Temperature2 = stuff.Resistance2 >= OPEN_VALUE ? OPEN_VALUE : IDeviceEx.ToFloat(buffer, 8);
			stuff.Temperature3 = stuff.Resistance3 >= OPEN_VALUE ? OPEN_VALUE : IDeviceEx.ToFloat(buffer, 10);

			// Open flags come from bits 0 to 2 of register 12.
			ushort overflags = buffer[12];
			stuff.Openflag1 = (OverFlagStatus)(overflags & 0x0001); 
			stuff.Openflag2 = (OverFlagStatus)((overflags >> 1) & 0x0001);
			stuff.Openflag3 = (OverFlagStatus)((overflags >> 2) & 0x0001);

			stuff.SenseType = (SenseType)buffer[13];
			return stuff;
		}
	}
}
