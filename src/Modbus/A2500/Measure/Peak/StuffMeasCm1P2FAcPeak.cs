/*
 * Holds the maximum and minimum values and their timestamps for a two-feeder one-phase module, and
 * decodes them from a flat register array. MakeWords lists the register ranges to read. MakeStuff
 * indexes one array by register offset, and every index it uses falls inside those ranges. Feeder
 * 2 mirrors feeder 1 shifted by 160 registers: maxima at 4 and 164, minima at 54 and 214, maximum
 * timestamps at 84 and 244, and minimum timestamps at 134 and 294.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
	public class StuffMeasCm1P2FAcPeak : StuffMeasPeak
	{
		public ushort NumberOfFeeder { get; set; }
		public PhaseType PhaseInfo1 { get; set; }
		public float I1_Max { get; set; }
		public float IFund1_Max { get; set; }
		public float P1_Max { get; set; }
		public float Q1_Max { get; set; }
		public float S1_Max { get; set; }
		public float Pf1_Max { get; set; }
		/// <summary>
		/// PfStatus occupies a two-register slot in the layout even though only its first word is
		/// decoded, as offsets 16 and then 18 show.
		/// </summary>
		public PfStatus PfStatus1_Max { get; set; }
		public float IThd1_Max { get; set; }
		public float ITdd1_Max { get; set; }
		public float CrestFactor1_Max { get; set; }
		public float KFactor1_Max { get; set; }
		public float IDemand1_Max { get; set; }
		public float PDemand1_Max { get; set; }
		public float Z1_Max { get; set; }
		public float ZFund1_Max { get; set; }
		/// <summary>
		/// Minima cover only current through power factor. No minimum is decoded for THD, TDD,
		/// crest factor, K-factor, demand or impedance.
		/// </summary>
		public float I1_Min { get; set; }
		public float IFund1_Min { get; set; }
		public float P1_Min { get; set; }
		public float Q1_Min { get; set; }
		public float S1_Min { get; set; }
		public float Pf1_Min { get; set; }
		public PfStatus PfStatus1_Min { get; set; }

		public PhaseType PhaseInfo2 { get; set; }
		public float I2_Max { get; set; }
		public float IFund2_Max { get; set; }
		public float P2_Max { get; set; }
		public float Q2_Max { get; set; }
		public float S2_Max { get; set; }
		public float Pf2_Max { get; set; }
		public PfStatus PfStatus2_Max { get; set; }
		public float IThd2_Max { get; set; }
		public float ITdd2_Max { get; set; }
		public float CrestFactor2_Max { get; set; }
		public float KFactor2_Max { get; set; }
		public float IDemand2_Max { get; set; }
		public float PDemand2_Max { get; set; }
		public float Z2_Max { get; set; }
		public float ZFund2_Max { get; set; }
		public float I2_Min { get; set; }
		public float IFund2_Min { get; set; }
		public float P2_Min { get; set; }
		public float Q2_Min { get; set; }
		public float S2_Min { get; set; }
		public float Pf2_Min { get; set; }
		public PfStatus PfStatus2_Min { get; set; }

		/// <summary>
		/// Each timestamp is a 32-bit value read from two consecutive registers.
		/// </summary>
		public uint I1_Max_TimeStamp { get; set; }
		public uint IFund1_Max_TimeStamp { get; set; }
		public uint P1_Max_TimeStamp { get; set; }
		public uint Q1_Max_TimeStamp { get; set; }
		public uint S1_Max_TimeStamp { get; set; }
		public uint Pf1_Max_TimeStamp { get; set; }
		/// <summary>
		/// PfStatus timestamps fill their own two-register slots, so the timestamp blocks keep the
		/// same slot order as the value blocks.
		/// </summary>
		public uint PfStatus1_Max_TimeStamp { get; set; }
		public uint IThd1_Max_TimeStamp { get; set; }
		public uint ITdd1_Max_TimeStamp { get; set; }
		public uint CrestFactor1_Max_TimeStamp { get; set; }
		public uint KFactor1_Max_TimeStamp { get; set; }
		public uint IDemand1_Max_TimeStamp { get; set; }
		public uint PDemand1_Max_TimeStamp { get; set; }
		public uint Z1_Max_TimeStamp { get; set; }
		public uint ZFund1_Max_TimeStamp { get; set; }

		public uint I1_Min_TimeStamp { get; set; }
		public uint IFund1_Min_TimeStamp { get; set; }
		public uint P1_Min_TimeStamp { get; set; }
		public uint Q1_Min_TimeStamp { get; set; }
		public uint S1_Min_TimeStamp { get; set; }
		public uint Pf1_Min_TimeStamp { get; set; }
		public uint PfStatus1_Min_TimeStamp { get; set; }

		public uint I2_Max_TimeStamp { get; set; }
		public uint IFund2_Max_TimeStamp { get; set; }
		public uint P2_Max_TimeStamp { get; set; }
		public uint Q2_Max_TimeStamp { get; set; }
		public uint S2_Max_TimeStamp { get; set; }
		public uint Pf2_Max_TimeStamp { get; set; }
		public uint PfStatus2_Max_TimeStamp { get; set; }
		public uint IThd2_Max_TimeStamp { get; set; }
		public uint ITdd2_Max_TimeStamp { get; set; }
		public uint CrestFactor2_Max_TimeStamp { get; set; }
		public uint KFactor2_Max_TimeStamp { get; set; }
		public uint IDemand2_Max_TimeStamp { get; set; }
		public uint PDemand2_Max_TimeStamp { get; set; }
		public uint Z2_Max_TimeStamp { get; set; }
		public uint ZFund2_Max_TimeStamp { get; set; }

		public uint I2_Min_TimeStamp { get; set; }
		public uint IFund2_Min_TimeStamp { get; set; }
		public uint P2_Min_TimeStamp { get; set; }
		public uint Q2_Min_TimeStamp { get; set; }
		public uint S2_Min_TimeStamp { get; set; }
		public uint Pf2_Min_TimeStamp { get; set; }
		public uint PfStatus2_Min_TimeStamp { get; set; }

		#region Static Method
		/// <summary>
		/// Each entry is a start register and a word count. The ranges are 0–2, 4–33, 54–67,
		/// 84–113, 134–147, 164–193, 214–227, 244–273 and 294–307, and the gaps between them are
		/// not read. For example, 0x0036 = 54 with 14 words covers the feeder-1 minima at 54–67. A
		/// changed range here must match the offsets used in MakeStuff.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0x0000, 3);
			yield return new ModbusBlockMeas(0x0004, 30);
			yield return new ModbusBlockMeas(0x0036, 14);
			yield return new ModbusBlockMeas(0x0054, 30);
			yield return new ModbusBlockMeas(0x0086, 14);
			yield return new ModbusBlockMeas(0x00A4, 30);
			yield return new ModbusBlockMeas(0x00D6, 14);
			yield return new ModbusBlockMeas(0x00F4, 30);
			yield return new ModbusBlockMeas(0x0126, 14);
		}
		/// <summary>
		/// Returns null for a null array or one shorter than 500 words, although the highest index
		/// read is 307. Every field is copied from a fixed offset, whatever NumberOfFeeder holds.
		/// </summary>
		public static StuffMeasCm1P2FAcPeak MakeStuff(ushort[] data) {
			if (data == null || data.Length < 500)
				return null;
			var stuff = new StuffMeasCm1P2FAcPeak();
			stuff.NumberOfFeeder = data[0];

			// Phase info comes from single bytes: the low byte of register 1 for feeder 1 and the
			// high byte of register 2 for feeder 2. For example, register 2 = 0x0300 gives code 3.
			stuff.PhaseInfo1 = (PhaseType)(data[1] & 0xFF);
			stuff.PhaseInfo2 = (PhaseType)(data[2] >> 8);

			// Floats take two registers each, so offsets step by 2 from 4 through 32, with the
			// PfStatus word at 16 keeping its place in the sequence.
			stuff.I1_Max = data.ToFloat(4);
			stuff.IFund1_Max = data.ToFloat(6);
			stuff.P1_Max = data.ToFloat(8);
			stuff.Q1_Max = data.ToFloat(10);
			stuff.S1_Max = data.ToFloat(12);
			stuff.Pf1_Max = data.ToFloat(14);
			stuff.PfStatus1_Max = (PfStatus)data[16];
			stuff.IThd1_Max = data.ToFloat(18);
			stuff.ITdd1_Max = data.ToFloat(20);
			stuff.CrestFactor1_Max = data.ToFloat(22);
			stuff.KFactor1_Max = data.ToFloat(24);
			stuff.IDemand1_Max = data.ToFloat(26);
			stuff.PDemand1_Max = data.ToFloat(28);
			stuff.Z1_Max = data.ToFloat(30);
			stuff.ZFund1_Max = data.ToFloat(32);

			stuff.I1_Min = data.ToFloat(54);
			stuff.IFund1_Min = data.ToFloat(56);
			stuff.P1_Min = data.ToFloat(58);
			stuff.Q1_Min = data.ToFloat(60);
			stuff.S1_Min = data.ToFloat(62);
			stuff.Pf1_Min = data.ToFloat(64);
			stuff.PfStatus1_Min = (PfStatus)data[66];

			// Maximum timestamps start 80 registers after the maxima and follow the same slot
			// order, so the stamp for a value at offset n sits at n + 80. For example, I1_Max at 4
			// maps to 84, and ZFund1_Max at 32 maps to 112.
			stuff.I1_Max_TimeStamp = data.ToUInt32(84);
			stuff.IFund1_Max_TimeStamp = data.ToUInt32(86);
			stuff.P1_Max_TimeStamp = data.ToUInt32(88);
			stuff.Q1_Max_TimeStamp = data.ToUInt32(90);
			stuff.S1_Max_TimeStamp = data.ToUInt32(92);
			stuff.Pf1_Max_TimeStamp = data.ToUInt32(94);
			stuff.PfStatus1_Max_TimeStamp = data.ToUInt32(96);
			stuff.IThd1_Max_TimeStamp = data.ToUInt32(98);
			stuff.ITdd1_Max_TimeStamp = data.ToUInt32(100);
			stuff.CrestFactor1_Max_TimeStamp = data.ToUInt32(102);
			stuff.KFactor1_Max_TimeStamp = data.ToUInt32(104);
			stuff.IDemand1_Max_TimeStamp = data.ToUInt32(106);
			stuff.PDemand1_Max_TimeStamp = data.ToUInt32(108);
			stuff.Z1_Max_TimeStamp = data.ToUInt32(110);
			stuff.ZFund1_Max_TimeStamp = data.ToUInt32(112);

			// Minimum timestamps also sit 80 registers after their minima (54 → 134, 66 → 146).
			stuff.I1_Min_TimeStamp = data.ToUInt32(134);
			stuff.IFund1_Min_TimeStamp = data.ToUInt32(136);
			stuff.P1_Min_TimeStamp = data.ToUInt32(138);
			stuff.Q1_Min_TimeStamp = data.ToUInt32(140);
			stuff.S1_Min_TimeStamp = data.ToUInt32(142);
			stuff.Pf1_Min_TimeStamp = data.ToUInt32(144);
			stuff.PfStatus1_Min_TimeStamp = data.ToUInt32(146);

			// Feeder 2 offsets are feeder 1's plus 160, so I1_Max at 4 becomes I2_Max at 164.
			stuff.I2_Max = data.ToFloat(164);
			stuff.IFund2_Max = data.ToFloat(166);
			stuff.P2_Max = data.ToFloat(168);
			stuff.Q2_Max = data.ToFloat(170);
			stuff.S2_Max = data.ToFloat(172);
			stuff.Pf2_Max = data.ToFloat(174);
			stuff.PfStatus2_Max = (PfStatus)data[176];
			stuff.IThd2_Max = data.ToFloat(178);
			stuff.ITdd2_Max = data.ToFloat(180);
			stuff.CrestFactor2_Max = data.ToFloat(182);
			stuff.KFactor2_Max = data.ToFloat(184);
			stuff.IDemand2_Max = data.ToFloat(186);
			stuff.PDemand2_Max = data.ToFloat(188);
			stuff.Z2_Max = data.ToFloat(190);
			stuff.ZFund2_Max = data.ToFloat(192);

			stuff.I2_Min = data.ToFloat(214);
			stuff.IFund2_Min = data.ToFloat(216);
			stuff.P2_Min = data.ToFloat(218);
			stuff.Q2_Min = data.ToFloat(220);
			stuff.S2_Min = data.ToFloat(222);
			stuff.Pf2_Min = data.ToFloat(224);
			stuff.PfStatus2_Min = (PfStatus)data[226];

			stuff.I2_Max_TimeStamp = data.ToUInt32(244);
			stuff.IFund2_Max_TimeStamp = data.ToUInt32(246);
			stuff.P2_Max_TimeStamp = data.ToUInt32(248);
			stuff.Q2_Max_TimeStamp = data.ToUInt32(250);
			stuff.S2_Max_TimeStamp = data.ToUInt32(252);
			stuff.Pf2_Max_TimeStamp = data.ToUInt32(254);
			stuff.PfStatus2_Max_TimeStamp = data.ToUInt32(256);
			stuff.IThd2_Max_TimeStamp = data.ToUInt32(258);
			stuff.ITdd2_Max_TimeStamp = data.ToUInt32(260);
			stuff.CrestFactor2_Max_TimeStamp = data.ToUInt32(262);
			stuff.KFactor2_Max_TimeStamp = data.ToUInt32(264);
			stuff.IDemand2_Max_TimeStamp = data.ToUInt32(266);
			stuff.PDemand2_Max_TimeStamp = data.ToUInt32(268);
			stuff.Z2_Max_TimeStamp = data.ToUInt32(270);
			stuff.ZFund2_Max_TimeStamp = data.ToUInt32(272);

			stuff.I2_Min_TimeStamp = data.ToUInt32(294);
			stuff.IFund2_Min_TimeStamp = data.ToUInt32(296);
			stuff.P2_Min_TimeStamp = data.ToUInt32(298);
			stuff.Q2_Min_TimeStamp = data.ToUInt32(300);
			stuff.S2_Min_TimeStamp = data.ToUInt32(302);
			stuff.Pf2_Min_TimeStamp = data.ToUInt32(304);
			stuff.PfStatus2_Min_TimeStamp = data.ToUInt32(306);
			return stuff;
		}
		#endregion
	}
}
