/*
 * Decodes one register block from a DC measuring unit into a StuffMeasDC; the unit has digital
 * inputs and one digital output. MakeWords names the block, and MakeStuff reads it by fixed
 * position: four floats in registers 0 to 7, then per-channel words in registers 8 to 22. Four
 * packed status words follow in registers 23 to 26, and each of their bits becomes one enum value.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
	public class StuffMeasDC : StuffMeas
	{
		public float DC_Voltage { get; set; }
		public float DC_Current { get; set; }
		public float DC_Power { get; set; }
		public float DC_BatteryCurrent { get; set; }

		/// <summary>
		/// Filled from bits 0, 1 and 2 of register 23, in that order.
		/// </summary>
		public OverFlagStatus DC_Voltage_Overflag { get; set; }
		public OverFlagStatus DC_Current_Overflag { get; set; } 
		public OverFlagStatus DC_BatteryCurrent_Overflag { get; set; }

		public ushort DI_LogicalValue1 { get; set; }
		public ushort DI_LogicalValue2 { get; set; }
		public ushort DI_LogicalValue3 { get; set; }
		public ushort DI_LogicalValue4 { get; set; }

		public ContactStatus DI_PhysicalValue1 { get; set; }
		public ContactStatus DI_PhysicalValue2 { get; set; }
		public ContactStatus DI_PhysicalValue3 { get; set; }
		public ContactStatus DI_PhysicalValue4 { get; set; }

		/// <summary>
		/// The duality, rising-hold and falling-hold groups each come from bits 0 to 3 of one
		/// register: 24, 25 and 26 respectively.
		/// </summary>
		public DualityError DI_DualityError1 { get; set; }
		public DualityError DI_DualityError2 { get; set; }
		public DualityError DI_DualityError3 { get; set; }
		public DualityError DI_DualityError4 { get; set; }

		public HoldingStatus DI_RisingHold1 { get; set; }
		public HoldingStatus DI_RisingHold2 { get; set; }
		public HoldingStatus DI_RisingHold3 { get; set; }
		public HoldingStatus DI_RisingHold4 { get; set; }

		public HoldingStatus DI_FallingHold1 { get; set; }
		public HoldingStatus DI_FallingHold2 { get; set; }
		public HoldingStatus DI_FallingHold3 { get; set; }
		public HoldingStatus DI_FallingHold4 { get; set; }

		public ushort DI_PulseCount1 { get; set; }
		public ushort DI_PulseCount2 { get; set; }
		public ushort DI_PulseCount3 { get; set; }
		public ushort DI_PulseCount4 { get; set; }

		public ushort DO_LogicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue1 { get; set; }
		public float DO_PulseCount1 { get; set; }

		/// <summary>
		/// Yields one block at 0 with 27, the count of registers 0 through 26 that are decoded
		/// below.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 27);
		}

		/// <summary>
		/// Returns null when the buffer is null or shorter than ModbusBlockMeas.MaxSize; otherwise
		/// every property is set from a fixed register index or a single bit.
		/// </summary>
		public static StuffMeasDC MakeStuff(ushort[] buffer)
		{
			if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			StuffMeasDC stuff = new StuffMeasDC();
			stuff.DC_Voltage = IDeviceEx.ToFloat(buffer, 0);
			stuff.DC_Current = IDeviceEx.ToFloat(buffer, 2);
			stuff.DC_Power = IDeviceEx.ToFloat(buffer, 4);
			stuff.DC_BatteryCurrent = IDeviceEx.ToFloat(buffer, 6);

			stuff.DI_LogicalValue1 = buffer[8];
			stuff.DI_LogicalValue2 = buffer[9];
			stuff.DI_LogicalValue3 = buffer[10];
			stuff.DI_LogicalValue4 = buffer[11];

			stuff.DI_PhysicalValue1 = (ContactStatus)buffer[12];
			stuff.DI_PhysicalValue2 = (ContactStatus)buffer[13];
			stuff.DI_PhysicalValue3 = (ContactStatus)buffer[14];
			stuff.DI_PhysicalValue4 = (ContactStatus)buffer[15];

			stuff.DI_PulseCount1 = buffer[16];
			stuff.DI_PulseCount2 = buffer[17];
			stuff.DI_PulseCount3 = buffer[18];
			stuff.DI_PulseCount4 = buffer[19];

			stuff.DO_LogicalValue1 = buffer[20];

			stuff.DO_PhysicalValue1 = (ContactStatus)buffer[21];

			// The ushort is widened to float with no scaling, so a count of 120 reads back as
			// 120.0.
			stuff.DO_PulseCount1 = buffer[22];

			// Each of these four words carries one bit per channel; bits above the ones tested
			// below are ignored.
			ushort overflags = buffer[23];
			ushort flags = buffer[24];
			ushort rising = buffer[25];
			ushort falling = buffer[26];

			stuff.DI_DualityError1 = (DualityError)(flags & 0x0001);
			stuff.DI_DualityError2 = (DualityError)((flags >> 1) & 0x0001);
			stuff.DI_DualityError3 = (DualityError)((flags >> 2) & 0x0001);
			stuff.DI_DualityError4 = (DualityError)((flags >> 3) & 0x0001);

			// Shifting and then masking picks out one bit. For example, rising = 0x0005 gives
			// RisingHold1 = 1, RisingHold2 = 0, RisingHold3 = 1 and RisingHold4 = 0, each cast to
			// HoldingStatus.
			stuff.DI_RisingHold1 = (HoldingStatus)(rising & 0x0001);
			stuff.DI_RisingHold2 = (HoldingStatus)((rising >> 1) & 0x0001);
			stuff.DI_RisingHold3 = (HoldingStatus)((rising >> 2) & 0x0001);
			stuff.DI_RisingHold4 = (HoldingStatus)((rising >> 3) & 0x0001);

			stuff.DI_FallingHold1 = (HoldingStatus)(falling & 0x0001);
			stuff.DI_FallingHold2 = (HoldingStatus)((falling >> 1) & 0x0001);
			stuff.DI_FallingHold3 = (HoldingStatus)((falling >> 2) & 0x0001);
			stuff.DI_FallingHold4 = (HoldingStatus)((falling >> 3) & 0x0001);

			// The mask here is 0x01, which isolates the same single bit as the 0x0001 masks above.
			stuff.DC_Voltage_Overflag = (OverFlagStatus)(overflags & 0x01);
			stuff.DC_Current_Overflag = (OverFlagStatus)((overflags >> 1) & 0x01);
			stuff.DC_BatteryCurrent_Overflag = (OverFlagStatus)((overflags >> 2) & 0x01);

			return stuff;
		}
	}
}
