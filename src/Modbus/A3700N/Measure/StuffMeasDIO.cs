/*
 * Decodes one register block from a combined digital input and output unit, with eight inputs and
 * two outputs, into a StuffMeasDIO. MakeWords names the block, and MakeStuff reads it by fixed
 * position. Input logical values, contact states and pulse counts come from registers 0 to 23, and
 * the output words from registers 24 to 29. Three packed words follow, and their low eight bits
 * give the per-input duality errors, rising holds and falling holds.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasDIO : StuffMeas
	{
		public ushort DI_LogicalValue1 { get; set; }
		public ushort DI_LogicalValue2 { get; set; }
		public ushort DI_LogicalValue3 { get; set; }
		public ushort DI_LogicalValue4 { get; set; }
		public ushort DI_LogicalValue5 { get; set; }
		public ushort DI_LogicalValue6 { get; set; }
		public ushort DI_LogicalValue7 { get; set; }
		public ushort DI_LogicalValue8 { get; set; }

		public ContactStatus DI_PhysicalValue1 { get; set; }
		public ContactStatus DI_PhysicalValue2 { get; set; }
		public ContactStatus DI_PhysicalValue3 { get; set; }
		public ContactStatus DI_PhysicalValue4 { get; set; }
		public ContactStatus DI_PhysicalValue5 { get; set; }
		public ContactStatus DI_PhysicalValue6 { get; set; }
		public ContactStatus DI_PhysicalValue7 { get; set; }
		public ContactStatus DI_PhysicalValue8 { get; set; }

		/// <summary>
		/// Taken from bits 0 to 7 of register 30; the rising and falling holds below use registers
		/// 31 and 32 the same way.
		/// </summary>
		public DualityError DI_DualityError1 { get; set; }
		public DualityError DI_DualityError2 { get; set; }
		public DualityError DI_DualityError3 { get; set; }
		public DualityError DI_DualityError4 { get; set; }
		public DualityError DI_DualityError5 { get; set; }
		public DualityError DI_DualityError6 { get; set; }
		public DualityError DI_DualityError7 { get; set; }
		public DualityError DI_DualityError8 { get; set; }

		public HoldingStatus DI_RisingHold1 { get; set; }
		public HoldingStatus DI_RisingHold2 { get; set; }
		public HoldingStatus DI_RisingHold3 { get; set; }
		public HoldingStatus DI_RisingHold4 { get; set; }
		public HoldingStatus DI_RisingHold5 { get; set; }
		public HoldingStatus DI_RisingHold6 { get; set; }
		public HoldingStatus DI_RisingHold7 { get; set; }
		public HoldingStatus DI_RisingHold8 { get; set; }

		public HoldingStatus DI_FallingHold1 { get; set; }
		public HoldingStatus DI_FallingHold2 { get; set; }
		public HoldingStatus DI_FallingHold3 { get; set; }
		public HoldingStatus DI_FallingHold4 { get; set; }
		public HoldingStatus DI_FallingHold5 { get; set; }
		public HoldingStatus DI_FallingHold6 { get; set; }
		public HoldingStatus DI_FallingHold7 { get; set; }
		public HoldingStatus DI_FallingHold8 { get; set; }

		public ushort DI_PulseCount1 { get; set; }
		public ushort DI_PulseCount2 { get; set; }
		public ushort DI_PulseCount3 { get; set; }
		public ushort DI_PulseCount4 { get; set; }
		public ushort DI_PulseCount5 { get; set; }
		public ushort DI_PulseCount6 { get; set; }
		public ushort DI_PulseCount7 { get; set; }
		public ushort DI_PulseCount8 { get; set; }

		/// <summary>
		/// Output channel n reads register 23+n for its logical value, 25+n for its contact state
		/// and 27+n for its pulse count.
		/// </summary>
		public ushort DO_LogicalValue1 { get; set; }
		public ushort DO_LogicalValue2 { get; set; }

		public ContactStatus DO_PhysicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue2 { get; set; }

		/// <summary>
		/// Typed as float but filled from a single ushort register, so the values are whole numbers
		/// from 0 to 65535.
		/// </summary>
		public float DO_PulseCount1 { get; set; }
		public float DO_PulseCount2 { get; set; }

		/// <summary>
		/// Yields one block at 0 with 33; 33 is the number of registers, 0 through 32, that
		/// MakeStuff reads.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 33);
		}

		/// <summary>
		/// Returns null when the buffer is null or shorter than ModbusBlockMeas.MaxSize; otherwise
		/// each property is set from one register or one bit.
		/// </summary>
		public static StuffMeasDIO MakeStuff(ushort[] buffer)
		{
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasDIO stuff = new StuffMeasDIO();
			stuff.DI_LogicalValue1 = buffer[0];
			stuff.DI_LogicalValue2 = buffer[1];
			stuff.DI_LogicalValue3 = buffer[2];
			stuff.DI_LogicalValue4 = buffer[3];
			stuff.DI_LogicalValue5 = buffer[4];
			stuff.DI_LogicalValue6 = buffer[5];
			stuff.DI_LogicalValue7 = buffer[6];
			stuff.DI_LogicalValue8 = buffer[7];

			// Cast to ContactStatus without a range check, so a value with no named member is kept
			// as its raw number.
			stuff.DI_PhysicalValue1 = (ContactStatus)buffer[8];
			stuff.DI_PhysicalValue2 = (ContactStatus)buffer[9];
			stuff.DI_PhysicalValue3 = (ContactStatus)buffer[10];
			stuff.DI_PhysicalValue4 = (ContactStatus)buffer[11];
			stuff.DI_PhysicalValue5 = (ContactStatus)buffer[12];
			stuff.DI_PhysicalValue6 = (ContactStatus)buffer[13];
			stuff.DI_PhysicalValue7 = (ContactStatus)buffer[14];
			stuff.DI_PhysicalValue8 = (ContactStatus)buffer[15];

			// Input pulse counts stay ushort, unlike the float output counts read from registers
			// 28 and 29.
			stuff.DI_PulseCount1 = buffer[16];
			stuff.DI_PulseCount2 = buffer[17];
			stuff.DI_PulseCount3 = buffer[18];
			stuff.DI_PulseCount4 = buffer[19];
			stuff.DI_PulseCount5 = buffer[20];
			stuff.DI_PulseCount6 = buffer[21];
			stuff.DI_PulseCount7 = buffer[22];
			stuff.DI_PulseCount8 = buffer[23];

			stuff.DO_LogicalValue1 = buffer[24];
			stuff.DO_LogicalValue2 = buffer[25];

			stuff.DO_PhysicalValue1 = (ContactStatus)buffer[26];
			stuff.DO_PhysicalValue2 = (ContactStatus)buffer[27];

			// Widened from ushort to float with no scaling, so a register value of 7 becomes 7.0.
			stuff.DO_PulseCount1 = buffer[28];
			stuff.DO_PulseCount2 = buffer[29];

			// Read after all the per-channel registers; only bits 0 to 7 of each word are tested,
			// so bits 8 to 15 do not affect the result.
			ushort flags = buffer[30];
			ushort rising = buffer[31];
			ushort falling = buffer[32];

			// Input n takes bit n-1, so flags = 0x0003 sets DualityError1 and DualityError2 to 1
			// and the other six to 0.
			stuff.DI_DualityError1 = (DualityError)(flags & 0x0001);
			stuff.DI_DualityError2 = (DualityError)((flags >> 1) & 0x0001);
			stuff.DI_DualityError3 = (DualityError)((flags >> 2) & 0x0001);
			stuff.DI_DualityError4 = (DualityError)((flags >> 3) & 0x0001);
			stuff.DI_DualityError5 = (DualityError)((flags >> 4) & 0x0001);
			stuff.DI_DualityError6 = (DualityError)((flags >> 5) & 0x0001);
			stuff.DI_DualityError7 = (DualityError)((flags >> 6) & 0x0001);
			stuff.DI_DualityError8 = (DualityError)((flags >> 7) & 0x0001);

			// For example, rising = 0x0080 gives RisingHold8 = 1 only: 0x0080 >> 7 is 1, and every
			// smaller shift leaves bit 0 clear.
			stuff.DI_RisingHold1 = (HoldingStatus)(rising & 0x0001);
			stuff.DI_RisingHold2 = (HoldingStatus)((rising >> 1) & 0x0001);
			stuff.DI_RisingHold3 = (HoldingStatus)((rising >> 2) & 0x0001);
			stuff.DI_RisingHold4 = (HoldingStatus)((rising >> 3) & 0x0001);
			stuff.DI_RisingHold5 = (HoldingStatus)((rising >> 4) & 0x0001);
			stuff.DI_RisingHold6 = (HoldingStatus)((rising >> 5) & 0x0001);
			stuff.DI_RisingHold7 = (HoldingStatus)((rising >> 6) & 0x0001);
			stuff.DI_RisingHold8 = (HoldingStatus)((rising >> 7) & 0x0001);

			// The same per-bit split on register 32.
			stuff.DI_FallingHold1 = (HoldingStatus)(falling & 0x0001);
			stuff.DI_FallingHold2 = (HoldingStatus)((falling >> 1) & 0x0001);
			stuff.DI_FallingHold3 = (HoldingStatus)((falling >> 2) & 0x0001);
			stuff.DI_FallingHold4 = (HoldingStatus)((falling >> 3) & 0x0001);
			stuff.DI_FallingHold5 = (HoldingStatus)((falling >> 4) & 0x0001);
			stuff.DI_FallingHold6 = (HoldingStatus)((falling >> 5) & 0x0001);
			stuff.DI_FallingHold7 = (HoldingStatus)((falling >> 6) & 0x0001);
			stuff.DI_FallingHold8 = (HoldingStatus)((falling >> 7) & 0x0001);
			return stuff;
		}
	}
}
