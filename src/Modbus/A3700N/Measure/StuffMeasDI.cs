/*
 * Decodes one register block from a twelve-channel digital input unit into a StuffMeasDI.
 * MakeWords names a single block, and MakeStuff reads it by fixed position. Twelve logical values,
 * twelve contact states and twelve pulse counts come first, one register each. Three packed words
 * follow, and their low twelve bits give the per-channel duality errors, rising holds and falling
 * holds. Channel n always maps to register n-1 within its group of twelve and to bit n-1 within
 * each packed word.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasDI : StuffMeas
	{
		/// <summary>
		/// Copied unchanged from registers 0 to 11.
		/// </summary>
		public ushort LogicalValue1 { get; set; }
		public ushort LogicalValue2 { get; set; }
		public ushort LogicalValue3 { get; set; }
		public ushort LogicalValue4 { get; set; }
		public ushort LogicalValue5 { get; set; }
		public ushort LogicalValue6 { get; set; }
		public ushort LogicalValue7 { get; set; }
		public ushort LogicalValue8 { get; set; }
		public ushort LogicalValue9 { get; set; }
		public ushort LogicalValue10 { get; set; }
		public ushort LogicalValue11 { get; set; }
		public ushort LogicalValue12 { get; set; }
		/// <summary>
		/// Taken from registers 12 to 23 and cast to ContactStatus; a value with no named member
		/// keeps its raw number.
		/// </summary>
		public ContactStatus PhysicalValue1 { get; set; }
		public ContactStatus PhysicalValue2 { get; set; }
		public ContactStatus PhysicalValue3 { get; set; }
		public ContactStatus PhysicalValue4 { get; set; }
		public ContactStatus PhysicalValue5 { get; set; }
		public ContactStatus PhysicalValue6 { get; set; }
		public ContactStatus PhysicalValue7 { get; set; }
		public ContactStatus PhysicalValue8 { get; set; }
		public ContactStatus PhysicalValue9 { get; set; }
		public ContactStatus PhysicalValue10 { get; set; }
		public ContactStatus PhysicalValue11 { get; set; }
		public ContactStatus PhysicalValue12 { get; set; }
		/// <summary>
		/// Bits 0 to 11 of register 36.
		/// </summary>
		public DualityError DualityError1 { get; set; }
		public DualityError DualityError2 { get; set; }
		public DualityError DualityError3 { get; set; }
		public DualityError DualityError4 { get; set; }
		public DualityError DualityError5 { get; set; }
		public DualityError DualityError6 { get; set; }
		public DualityError DualityError7 { get; set; }
		public DualityError DualityError8 { get; set; }
		public DualityError DualityError9 { get; set; }
		public DualityError DualityError10 { get; set; }
		public DualityError DualityError11 { get; set; }
		public DualityError DualityError12 { get; set; }
		/// <summary>
		/// Bits 0 to 11 of register 37.
		/// </summary>
		public HoldingStatus RisingHold1 { get; set; }
		public HoldingStatus RisingHold2 { get; set; }
		public HoldingStatus RisingHold3 { get; set; }
		public HoldingStatus RisingHold4 { get; set; }
		public HoldingStatus RisingHold5 { get; set; }
		public HoldingStatus RisingHold6 { get; set; }
		public HoldingStatus RisingHold7 { get; set; }
		public HoldingStatus RisingHold8 { get; set; }
		public HoldingStatus RisingHold9 { get; set; }
		public HoldingStatus RisingHold10 { get; set; }
		public HoldingStatus RisingHold11 { get; set; }
		public HoldingStatus RisingHold12 { get; set; }
		/// <summary>
		/// Bits 0 to 11 of register 38.
		/// </summary>
		public HoldingStatus FallingHold1 { get; set; }
		public HoldingStatus FallingHold2 { get; set; }
		public HoldingStatus FallingHold3 { get; set; }
		public HoldingStatus FallingHold4 { get; set; }
		public HoldingStatus FallingHold5 { get; set; }
		public HoldingStatus FallingHold6 { get; set; }
		public HoldingStatus FallingHold7 { get; set; }
		public HoldingStatus FallingHold8 { get; set; }
		public HoldingStatus FallingHold9 { get; set; }
		public HoldingStatus FallingHold10 { get; set; }
		public HoldingStatus FallingHold11 { get; set; }
		public HoldingStatus FallingHold12 { get; set; }
		/// <summary>
		/// Taken from registers 24 to 35. These are declared last but sit in the block before the
		/// three packed words, so declaration order does not follow register order.
		/// </summary>
		public ushort PulseCount1 { get; set; }
		public ushort PulseCount2 { get; set; }
		public ushort PulseCount3 { get; set; }
		public ushort PulseCount4 { get; set; }
		public ushort PulseCount5 { get; set; }
		public ushort PulseCount6 { get; set; }
		public ushort PulseCount7 { get; set; }
		public ushort PulseCount8 { get; set; }
		public ushort PulseCount9 { get; set; }
		public ushort PulseCount10 { get; set; }
		public ushort PulseCount11 { get; set; }
		public ushort PulseCount12 { get; set; }

		/// <summary>
		/// Yields one block at 0 with 39; 39 is the number of registers, 0 through 38, that
		/// MakeStuff decodes.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 39);
		}

		/// <summary>
		/// Returns null rather than a partly filled object when the buffer is null or shorter than
		/// ModbusBlockMeas.MaxSize. Each property depends on exactly one register, read either
		/// whole or as one bit.
		/// </summary>
		public static StuffMeasDI MakeStuff(ushort[] buffer)
		{
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasDI stuff = new StuffMeasDI();
			stuff.LogicalValue1 = buffer[0];
			stuff.LogicalValue2 = buffer[1];
			stuff.LogicalValue3 = buffer[2];
			stuff.LogicalValue4 = buffer[3];
			stuff.LogicalValue5 = buffer[4];
			stuff.LogicalValue6 = buffer[5];
			stuff.LogicalValue7 = buffer[6];
			stuff.LogicalValue8 = buffer[7];
			stuff.LogicalValue9 = buffer[8];
			stuff.LogicalValue10 = buffer[9];
			stuff.LogicalValue11 = buffer[10];
			stuff.LogicalValue12 = buffer[11];

			stuff.PhysicalValue1 = (ContactStatus)buffer[12];
			stuff.PhysicalValue2 = (ContactStatus)buffer[13];
			stuff.PhysicalValue3 = (ContactStatus)buffer[14];
			stuff.PhysicalValue4 = (ContactStatus)buffer[15];
			stuff.PhysicalValue5 = (ContactStatus)buffer[16];
			stuff.PhysicalValue6 = (ContactStatus)buffer[17];
			stuff.PhysicalValue7 = (ContactStatus)buffer[18];
			stuff.PhysicalValue8 = (ContactStatus)buffer[19];
			stuff.PhysicalValue9 = (ContactStatus)buffer[20];
			stuff.PhysicalValue10 = (ContactStatus)buffer[21];
			stuff.PhysicalValue11 = (ContactStatus)buffer[22];
			stuff.PhysicalValue12 = (ContactStatus)buffer[23];

			// Each count is one 16-bit register, so its range is 0 to 65535.
			stuff.PulseCount1 = buffer[24];
			stuff.PulseCount2 = buffer[25];
			stuff.PulseCount3 = buffer[26];
			stuff.PulseCount4 = buffer[27];
			stuff.PulseCount5 = buffer[28];
			stuff.PulseCount6 = buffer[29];
			stuff.PulseCount7 = buffer[30];
			stuff.PulseCount8 = buffer[31];
			stuff.PulseCount9 = buffer[32];
			stuff.PulseCount10 = buffer[33];
			stuff.PulseCount11 = buffer[34];
			stuff.PulseCount12 = buffer[35];

			// The three packed words are read after all the per-channel registers; bits 12 to 15
			// of each word are never examined.
			ushort flags = buffer[36];
			ushort rising = buffer[37];
			ushort falling = buffer[38];

			// Shifting by n-1 and masking with 0x0001 isolates the bit for channel n. For example,
			// flags = 0x0801 gives DualityError1 = 1 and DualityError12 = 1, since 0x0801 >> 11 is
			// 1; every other channel gets 0.
			stuff.DualityError1 = (DualityError)(flags & 0x0001);
			stuff.DualityError2 = (DualityError)((flags >> 1) & 0x0001);
			stuff.DualityError3 = (DualityError)((flags >> 2) & 0x0001);
			stuff.DualityError4 = (DualityError)((flags >> 3) & 0x0001);
			stuff.DualityError5 = (DualityError)((flags >> 4) & 0x0001);
			stuff.DualityError6 = (DualityError)((flags >> 5) & 0x0001);
			stuff.DualityError7 = (DualityError)((flags >> 6) & 0x0001);
			stuff.DualityError8 = (DualityError)((flags >> 7) & 0x0001);
			stuff.DualityError9 = (DualityError)((flags >> 8) & 0x0001);
			stuff.DualityError10 = (DualityError)((flags >> 9) & 0x0001);
			stuff.DualityError11 = (DualityError)((flags >> 10) & 0x0001);
			stuff.DualityError12 = (DualityError)((flags >> 11) & 0x0001);

			// The same per-bit split on register 37; rising = 0x0010 sets only RisingHold5,
			// because 0x0010 >> 4 is 1.
			stuff.RisingHold1 = (HoldingStatus)(rising & 0x0001);
			stuff.RisingHold2 = (HoldingStatus)((rising >> 1) & 0x0001);
			stuff.RisingHold3 = (HoldingStatus)((rising >> 2) & 0x0001);
			stuff.RisingHold4 = (HoldingStatus)((rising >> 3) & 0x0001);
			stuff.RisingHold5 = (HoldingStatus)((rising >> 4) & 0x0001);
			stuff.RisingHold6 = (HoldingStatus)((rising >> 5) & 0x0001);
			stuff.RisingHold7 = (HoldingStatus)((rising >> 6) & 0x0001);
			stuff.RisingHold8 = (HoldingStatus)((rising >> 7) & 0x0001);
			stuff.RisingHold9 = (HoldingStatus)((rising >> 8) & 0x0001);
			stuff.RisingHold10 = (HoldingStatus)((rising >> 9) & 0x0001);
			stuff.RisingHold11 = (HoldingStatus)((rising >> 10) & 0x0001);
			stuff.RisingHold12 = (HoldingStatus)((rising >> 11) & 0x0001);

			// The same split on register 38; falling = 0 leaves all twelve FallingHold values at
			// 0.
			stuff.FallingHold1 = (HoldingStatus)(falling & 0x0001);
			stuff.FallingHold2 = (HoldingStatus)((falling >> 1) & 0x0001);
			stuff.FallingHold3 = (HoldingStatus)((falling >> 2) & 0x0001);
			stuff.FallingHold4 = (HoldingStatus)((falling >> 3) & 0x0001);
			stuff.FallingHold5 = (HoldingStatus)((falling >> 4) & 0x0001);
			stuff.FallingHold6 = (HoldingStatus)((falling >> 5) & 0x0001);
			stuff.FallingHold7 = (HoldingStatus)((falling >> 6) & 0x0001);
			stuff.FallingHold8 = (HoldingStatus)((falling >> 7) & 0x0001);
			stuff.FallingHold9 = (HoldingStatus)((falling >> 8) & 0x0001);
			stuff.FallingHold10 = (HoldingStatus)((falling >> 9) & 0x0001);
			stuff.FallingHold11 = (HoldingStatus)((falling >> 10) & 0x0001);
			stuff.FallingHold12 = (HoldingStatus)((falling >> 11) & 0x0001);
			return stuff;
		}
	}
}
