/*
 * Decodes one register block from a six-channel leakage current unit into a StuffMeasELD.
 * Registers 0 to 11 hold six floats that are scaled on read, and registers 12 to 14 hold one
 * digital output. Register 15 holds six over-range bits.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasELD : StuffMeas
	{
		/// <summary>
		/// Applied to every leakage current, so a register pair that decodes to 0.0025 is stored as
		/// 2.5.
		/// </summary>
		private static readonly float SCALE = 1000f;

		public float LeakageCurrent1 { get; set; }
		public float LeakageCurrent2 { get; set; }
		public float LeakageCurrent3 { get; set; }
		public float LeakageCurrent4 { get; set; }
		public float LeakageCurrent5 { get; set; }
		public float LeakageCurrent6 { get; set; }

		public ushort DO_LogicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue1 { get; set; }
		public float DO_PulseCount1 { get; set; }

		public OverFlagStatus Overflag1 { get; set; }
		public OverFlagStatus Overflag2 { get; set; }
		public OverFlagStatus Overflag3 { get; set; }
		public OverFlagStatus Overflag4 { get; set; }
		public OverFlagStatus Overflag5 { get; set; }
		public OverFlagStatus Overflag6 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			// Yields one block at 0 with 16, the count of registers 0 through 15 that are read
			// below.
			yield return new ModbusBlockMeas(0, 16);
		}

		public static StuffMeasELD MakeStuff(ushort[] buffer)
		{
			// Returns null when the buffer is null or shorter than ModbusBlockMeas.MaxSize.
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasELD stuff = new StuffMeasELD();
			stuff.LeakageCurrent1 = IDeviceEx.ToFloat(buffer, 0) * SCALE;
			stuff.LeakageCurrent2 = IDeviceEx.ToFloat(buffer, 2) * SCALE;
			stuff.LeakageCurrent3 = IDeviceEx.ToFloat(buffer, 4) * SCALE;
			stuff.LeakageCurrent4 = IDeviceEx.ToFloat(buffer, 6) * SCALE;
			stuff.LeakageCurrent5 = IDeviceEx.ToFloat(buffer, 8) * SCALE;
			stuff.LeakageCurrent6 = IDeviceEx.ToFloat(buffer, 10) * SCALE;

			stuff.DO_LogicalValue1 = buffer[12];
			stuff.DO_PhysicalValue1 = (ContactStatus)buffer[13];
			// Widened from ushort to float without scaling, unlike the leakage currents.
			stuff.DO_PulseCount1 = buffer[14]; 

			ushort overflags = buffer[15];
			// Overflag n takes bit n-1, so overflags = 0x0021 sets Overflag1 and Overflag6 and
			// clears the rest.
			stuff.Overflag1 = (OverFlagStatus)(overflags & 0x0001);
			stuff.Overflag2 = (OverFlagStatus)((overflags >> 1) & 0x0001);
			stuff.Overflag3 = (OverFlagStatus)((overflags >> 2) & 0x0001);
			stuff.Overflag4 = (OverFlagStatus)((overflags >> 3) & 0x0001);
			stuff.Overflag5 = (OverFlagStatus)((overflags >> 4) & 0x0001);
			stuff.Overflag6 = (OverFlagStatus)((overflags >> 5) & 0x0001);
			return stuff;
		}
	}
}
