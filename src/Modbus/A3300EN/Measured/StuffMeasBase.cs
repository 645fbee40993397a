/*
 * Holds one snapshot of three-phase measurements decoded from a single 284-register block starting
 * at 11010. The nested getter first reads the block in GetBlocksRead and then decodes it in
 * MakeStuff, so the read must happen before decoding. MakeStuff throws unless the validity word is
 * 1, then maps fixed word offsets to properties. Floats and Int32 counters take two words each,
 * while the phase sequence status and phase angle codes take one word. The six angle properties
 * are not read from the device but computed from the decoded voltage and current phasor
 * components.
 */
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A2500.Measure;
using System;

namespace LanvoNix.Modbus.A3300EN.Measured
{
	public class StuffMeasBase
	{
		/// <summary>
		/// Set from word 0; MakeStuff throws before returning whenever it is false, so any instance
		/// it returns has this set to true.
		/// </summary>
		public bool Validity { get; set; } //유효성

		/// <summary>
		/// Decoded from words 1 and 2 together as one unsigned 32-bit value.
		/// </summary>
		public uint Aggregation_Count { get; set; }

		/// <summary>
		/// Only the low four bits of word 3 are kept before the cast, so any upper bits in that
		/// word never change the status.
		/// </summary>
		public PhaseSequenceMode Phase_Sequence_Status { get; set; } //상회전 상태

		public float Voltage_LN_A { get; set; }
		public float Voltage_LN_B { get; set; }
		public float Voltage_LN_C { get; set; }
		public float Voltage_LN_Average { get; set; }

		public float Current_A { get; set; }
		public float Current_B { get; set; }
		public float Current_C { get; set; }
		public float Current_Average { get; set; }

		public float Voltage_LL_AB { get; set; }
		public float Voltage_LL_BC { get; set; }
		public float Voltage_LL_CA { get; set; }
		public float Voltage_LL_Average { get; set; }

		public float KW_A { get; set; }
		public float KW_B { get; set; }
		public float KW_C { get; set; }
		public float KW_Total { get; set; }

		public float KVAR_A { get; set; }
		public float KVAR_B { get; set; }
		public float KVAR_C { get; set; }
		public float KVAR_Total { get; set; }

		public float KVA_A { get; set; }
		public float KVA_B { get; set; }
		public float KVA_C { get; set; }
		public float KVA_Total { get; set; }

		public float Power_Factor_A { get; set; }
		public float Power_Factor_B { get; set; }
		public float Power_Factor_C { get; set; }
		public float Power_Factor_Total { get; set; }

		/// <summary>
		/// Single-word codes cast to PhaseAngle from words 60 to 63, unlike the two-word floats
		/// around them.
		/// </summary>
		public PhaseAngle Phase_Angle_A { get; set; }
		public PhaseAngle Phase_Angle_B { get; set; }
		public PhaseAngle Phase_Angle_C { get; set; }
		public PhaseAngle Phase_Angle_Total { get; set; }

		/// <summary>
		/// Signed 32-bit counters of two words each, filling words 64 to 111.
		/// </summary>
		public Int32 KWh_Received { get; set; }
		public Int32 KWh_Delivered { get; set; }
		public Int32 KWh_Sum { get; set; }
		public Int32 KWh_Net { get; set; }

		public Int32 KVARh_Received { get; set; }
		public Int32 KVARh_Delivered { get; set; }
		public Int32 KVARh_Sum { get; set; }
		public Int32 KVARh_Net { get; set; }

		public Int32 KVAh_Total { get; set; }

		public Int32 KWh_Received_A { get; set; }
		public Int32 KWh_Received_B { get; set; }
		public Int32 KWh_Received_C { get; set; }
		public Int32 KWh_Delivered_A { get; set; }
		public Int32 KWh_Delivered_B { get; set; }
		public Int32 KWh_Delivered_C { get; set; }

		public Int32 KVARh_Positive_A { get; set; }
		public Int32 KVARh_Positive_B { get; set; }
		public Int32 KVARh_Positive_C { get; set; }
		public Int32 KVARh_Negative_A { get; set; }
		public Int32 KVARh_Negative_B { get; set; }
		public Int32 KVARh_Negative_C { get; set; }

		public Int32 KVAh_A { get; set; }
		public Int32 KVAh_B { get; set; }
		public Int32 KVAh_C { get; set; }

		/// <summary>
		/// Each demand quantity has five values (three phases, total or average, prediction),
		/// filling words 112 to 151.
		/// </summary>
		public float Demand_KW_A { get; set; }
		public float Demand_KW_B { get; set; }
		public float Demand_KW_C { get; set; }
		public float Demand_KW_Total { get; set; }
		public float Demand_KW_Total_Prediction { get; set; }

		public float Demand_KVAR_A { get; set; }
		public float Demand_KVAR_B { get; set; }
		public float Demand_KVAR_C { get; set; }
		public float Demand_KVAR_Total { get; set; }
		public float Demand_KVAR_Total_Prediction { get; set; }

		public float Demand_KVA_A { get; set; }
		public float Demand_KVA_B { get; set; }
		public float Demand_KVA_C { get; set; }
		public float Demand_KVA_Total { get; set; }
		public float Demand_KVA_Total_Prediction { get; set; }

		public float Demand_Current_A { get; set; }
		public float Demand_Current_B { get; set; }
		public float Demand_Current_C { get; set; }
		public float Demand_Current_Average { get; set; }
		public float Demand_Current_Average_Prediction { get; set; }

		/// <summary>
		/// Words 152 to 191 are not mapped to any property; this group starts at word 192.
		/// </summary>
		public float Fundamental_Voltage_A { get; set; }
		public float Fundamental_Voltage_B { get; set; }
		public float Fundamental_Voltage_C { get; set; }
		public float Fundamental_Voltage_Average { get; set; }
		public float Fundamental_Current_A { get; set; }
		public float Fundamental_Current_B { get; set; }
		public float Fundamental_Current_C { get; set; }
		public float Fundamental_Current_Average { get; set; }

		public float Voltage_THD_A { get; set; }
		public float Voltage_THD_B { get; set; }
		public float Voltage_THD_C { get; set; }
		public float Current_THD_A { get; set; }
		public float Current_THD_B { get; set; }
		public float Current_THD_C { get; set; }
		public float Current_TDD_A { get; set; }
		public float Current_TDD_B { get; set; }
		public float Current_TDD_C { get; set; }

		/// <summary>
		/// Stored as X and Y pairs per phase; VAngleA to IAngleC below are computed from these
		/// pairs.
		/// </summary>
		public float Voltage_Phasor_A_X { get; set; }
		public float Voltage_Phasor_A_Y { get; set; }
		public float Voltage_Phasor_B_X { get; set; }
		public float Voltage_Phasor_B_Y { get; set; }
		public float Voltage_Phasor_C_X { get; set; }
		public float Voltage_Phasor_C_Y { get; set; }

		public float Current_Phasor_A_X { get; set; }
		public float Current_Phasor_A_Y { get; set; }
		public float Current_Phasor_B_X { get; set; }
		public float Current_Phasor_B_Y { get; set; }
		public float Current_Phasor_C_X { get; set; }
		public float Current_Phasor_C_Y { get; set; }

		public float Residual_Voltage { get; set; }
		public float Residual_Current { get; set; }

		public float Voltage_LN_Unbalance { get; set; }
		public float Voltage_LL_Unbalance { get; set; }
		public float Voltage_U0_Unbalance { get; set; }
		public float Voltage_U2_Unbalance { get; set; }
		public float Current_Unbalance { get; set; }
		public float Current_U0_Unbalance { get; set; }
		public float Current_U2_Unbalance { get; set; }

		public float Crest_Factor_A { get; set; }
		public float Crest_Factor_B { get; set; }
		public float Crest_Factor_C { get; set; }

		public float K_Factor_A { get; set; }
		public float K_Factor_B { get; set; }
		public float K_Factor_C { get; set; }

		public float Frequency { get; set; }
		/// <summary>
		/// Frequency and Temperature occupy words 280 to 283, the end of the 284-word block.
		/// </summary>
		public float Temperature{ get; set; }

		/// <summary>
		/// Computed in MakeStuff from the phasor pairs through _MethodsMeasure.GetAngle; no
		/// register holds them.
		/// </summary>
		public float VAngleA { get; set; }
		public float VAngleB { get; set; }
		public float VAngleC { get; set; }
		public float IAngleA { get; set; }
		public float IAngleB { get; set; }
		public float IAngleC { get; set; }

		public sealed class BizMeasBase : IBizGetter<StuffMeasBase>
		{
			/// <summary>
			/// One reader reused for every read; its buffer holds the last block read, and
			/// MakeStuff decodes that block.
			/// </summary>
			ModbusRegisterRead _rMeasData;

			public BizMeasBase()
			{
				// 284 registers cover words 0 to 283, the highest offset MakeStuff decodes; any
				// field added past word 283 needs a larger length here.
				_rMeasData = new ModbusRegisterRead(11010, 284);
			}

			public void GetBlocksRead(IModbus client)
			{
				// Refills the reader's buffer; MakeStuff decodes whatever this last stored, so
				// call it before every MakeStuff.
				_rMeasData.ReadData(client);
			}

			public StuffMeasBase MakeStuff()
			{
				// A new object is built on every call, so results returned earlier are never
				// altered.
				var tmp = new StuffMeasBase();

				// Word 0 must equal 1; any other value, 0 included, makes this method throw a
				// plain Exception, and no partly filled object is returned.
				tmp.Validity = _rMeasData.Buffer[0] == 1;
				if (!tmp.Validity)
					throw new Exception();

				// Words 1 and 2 form one value, so the next field starts at word 3.
				tmp.Aggregation_Count = _rMeasData.Buffer.ToUInt32(1);
				// The mask keeps bits 0 to 3: a word of 0x0012 becomes 0x0002, which is cast to
				// PhaseSequenceMode value 2.
				tmp.Phase_Sequence_Status = (PhaseSequenceMode)(ushort)(_rMeasData.Buffer[3] & 0x000f);
				// Each float spans two words, so offsets step by two: A at 4, B at 6, C at 8,
				// average at 10.
				tmp.Voltage_LN_A = _rMeasData.Buffer.ToFloat(4);
				tmp.Voltage_LN_B = _rMeasData.Buffer.ToFloat(6);
				tmp.Voltage_LN_C = _rMeasData.Buffer.ToFloat(8);
				tmp.Voltage_LN_Average = _rMeasData.Buffer.ToFloat(10);
				tmp.Current_A = _rMeasData.Buffer.ToFloat(12);
				tmp.Current_B = _rMeasData.Buffer.ToFloat(14);
				tmp.Current_C = _rMeasData.Buffer.ToFloat(16);
				tmp.Current_Average = _rMeasData.Buffer.ToFloat(18);
				tmp.Voltage_LL_AB = _rMeasData.Buffer.ToFloat(20);
				tmp.Voltage_LL_BC = _rMeasData.Buffer.ToFloat(22);
				tmp.Voltage_LL_CA = _rMeasData.Buffer.ToFloat(24);
				tmp.Voltage_LL_Average = _rMeasData.Buffer.ToFloat(26);
				// Active, reactive and apparent power each take eight words (A, B, C, total), from
				// word 28 to 51; power factor follows at 52.
				tmp.KW_A = _rMeasData.Buffer.ToFloat(28);
				tmp.KW_B = _rMeasData.Buffer.ToFloat(30);
				tmp.KW_C = _rMeasData.Buffer.ToFloat(32);
				tmp.KW_Total = _rMeasData.Buffer.ToFloat(34);
				tmp.KVAR_A = _rMeasData.Buffer.ToFloat(36);
				tmp.KVAR_B = _rMeasData.Buffer.ToFloat(38);
				tmp.KVAR_C = _rMeasData.Buffer.ToFloat(40);
				tmp.KVAR_Total = _rMeasData.Buffer.ToFloat(42);
				tmp.KVA_A = _rMeasData.Buffer.ToFloat(44);
				tmp.KVA_B = _rMeasData.Buffer.ToFloat(46);
				tmp.KVA_C = _rMeasData.Buffer.ToFloat(48);
				tmp.KVA_Total = _rMeasData.Buffer.ToFloat(50);
				tmp.Power_Factor_A = _rMeasData.Buffer.ToFloat(52);
				tmp.Power_Factor_B = _rMeasData.Buffer.ToFloat(54);
				tmp.Power_Factor_C = _rMeasData.Buffer.ToFloat(56);
				tmp.Power_Factor_Total = _rMeasData.Buffer.ToFloat(58);
				// One word per phase angle, so the Int32 counters that follow begin at word 64.
				tmp.Phase_Angle_A = (PhaseAngle)(_rMeasData.Buffer[60]);
				tmp.Phase_Angle_B = (PhaseAngle)(_rMeasData.Buffer[61]);
				tmp.Phase_Angle_C = (PhaseAngle)(_rMeasData.Buffer[62]);
				tmp.Phase_Angle_Total = (PhaseAngle)(_rMeasData.Buffer[63]);
				// Each ToInt32 takes two words as a signed value, so negative counts come through
				// as negative numbers.
				tmp.KWh_Received = _rMeasData.Buffer.ToInt32(64);
				tmp.KWh_Delivered = _rMeasData.Buffer.ToInt32(66);
				tmp.KWh_Sum = _rMeasData.Buffer.ToInt32(68);
				tmp.KWh_Net = _rMeasData.Buffer.ToInt32(70);
				tmp.KVARh_Received = _rMeasData.Buffer.ToInt32(72);
				tmp.KVARh_Delivered = _rMeasData.Buffer.ToInt32(74);
				tmp.KVARh_Sum = _rMeasData.Buffer.ToInt32(76);
				tmp.KVARh_Net = _rMeasData.Buffer.ToInt32(78);
				tmp.KVAh_Total = _rMeasData.Buffer.ToInt32(80);
				// Per-phase energy counters run on without a gap: received at 82, delivered at 88,
				// reactive positive at 94, negative at 100, apparent at 106.
				tmp.KWh_Received_A = _rMeasData.Buffer.ToInt32(82);
				tmp.KWh_Received_B = _rMeasData.Buffer.ToInt32(84);
				tmp.KWh_Received_C = _rMeasData.Buffer.ToInt32(86);
				tmp.KWh_Delivered_A = _rMeasData.Buffer.ToInt32(88);
				tmp.KWh_Delivered_B = _rMeasData.Buffer.ToInt32(90);
				tmp.KWh_Delivered_C = _rMeasData.Buffer.ToInt32(92);
				tmp.KVARh_Positive_A = _rMeasData.Buffer.ToInt32(94);
				tmp.KVARh_Positive_B = _rMeasData.Buffer.ToInt32(96);
				tmp.KVARh_Positive_C = _rMeasData.Buffer.ToInt32(98);
				tmp.KVARh_Negative_A = _rMeasData.Buffer.ToInt32(100);
				tmp.KVARh_Negative_B = _rMeasData.Buffer.ToInt32(102);
				tmp.KVARh_Negative_C = _rMeasData.Buffer.ToInt32(104);
				tmp.KVAh_A = _rMeasData.Buffer.ToInt32(106);
				tmp.KVAh_B = _rMeasData.Buffer.ToInt32(108);
				tmp.KVAh_C = _rMeasData.Buffer.ToInt32(110);
				// Five floats per demand quantity: kW starts at 112, kVAR at 122, kVA at 132 and
				// current at 142, ending at word 151.
				tmp.Demand_KW_A = _rMeasData.Buffer.ToFloat(112);
				tmp.Demand_KW_B = _rMeasData.Buffer.ToFloat(114);
				tmp.Demand_KW_C = _rMeasData.Buffer.ToFloat(116);
				tmp.Demand_KW_Total = _rMeasData.Buffer.ToFloat(118);
				tmp.Demand_KW_Total_Prediction = _rMeasData.Buffer.ToFloat(120);
				tmp.Demand_KVAR_A = _rMeasData.Buffer.ToFloat(122);
				tmp.Demand_KVAR_B = _rMeasData.Buffer.ToFloat(124);
				tmp.Demand_KVAR_C = _rMeasData.Buffer.ToFloat(126);
				tmp.Demand_KVAR_Total = _rMeasData.Buffer.ToFloat(128);
				tmp.Demand_KVAR_Total_Prediction = _rMeasData.Buffer.ToFloat(130);
				tmp.Demand_KVA_A = _rMeasData.Buffer.ToFloat(132);
				tmp.Demand_KVA_B = _rMeasData.Buffer.ToFloat(134);
				tmp.Demand_KVA_C = _rMeasData.Buffer.ToFloat(136);
				tmp.Demand_KVA_Total = _rMeasData.Buffer.ToFloat(138);
				tmp.Demand_KVA_Total_Prediction = _rMeasData.Buffer.ToFloat(140);
				tmp.Demand_Current_A = _rMeasData.Buffer.ToFloat(142);
				tmp.Demand_Current_B = _rMeasData.Buffer.ToFloat(144);
				tmp.Demand_Current_C = _rMeasData.Buffer.ToFloat(146);
				tmp.Demand_Current_Average = _rMeasData.Buffer.ToFloat(148);
				tmp.Demand_Current_Average_Prediction = _rMeasData.Buffer.ToFloat(150);
				// Offset jumps from 150 to 192, skipping words 152 to 191, which nothing here
				// reads.
				tmp.Fundamental_Voltage_A = _rMeasData.Buffer.ToFloat(192);
				tmp.Fundamental_Voltage_B = _rMeasData.Buffer.ToFloat(194);
				tmp.Fundamental_Voltage_C = _rMeasData.Buffer.ToFloat(196);
				tmp.Fundamental_Voltage_Average = _rMeasData.Buffer.ToFloat(198);
				tmp.Fundamental_Current_A = _rMeasData.Buffer.ToFloat(200);
				tmp.Fundamental_Current_B = _rMeasData.Buffer.ToFloat(202);
				tmp.Fundamental_Current_C = _rMeasData.Buffer.ToFloat(204);
				tmp.Fundamental_Current_Average = _rMeasData.Buffer.ToFloat(206);
				// THD and TDD take three phases each with no average, so the groups start at 208,
				// 214 and 220.
				tmp.Voltage_THD_A = _rMeasData.Buffer.ToFloat(208);
				tmp.Voltage_THD_B = _rMeasData.Buffer.ToFloat(210);
				tmp.Voltage_THD_C = _rMeasData.Buffer.ToFloat(212);
				tmp.Current_THD_A = _rMeasData.Buffer.ToFloat(214);
				tmp.Current_THD_B = _rMeasData.Buffer.ToFloat(216);
				tmp.Current_THD_C = _rMeasData.Buffer.ToFloat(218);
				tmp.Current_TDD_A = _rMeasData.Buffer.ToFloat(220);
				tmp.Current_TDD_B = _rMeasData.Buffer.ToFloat(222);
				tmp.Current_TDD_C = _rMeasData.Buffer.ToFloat(224);
				// X sits at the lower offset and Y two words above it, per phase: A at 226 and
				// 228, B at 230 and 232, C at 234 and 236.
				tmp.Voltage_Phasor_A_X = _rMeasData.Buffer.ToFloat(226);
				tmp.Voltage_Phasor_A_Y = _rMeasData.Buffer.ToFloat(228);
				tmp.Voltage_Phasor_B_X = _rMeasData.Buffer.ToFloat(230);
				tmp.Voltage_Phasor_B_Y = _rMeasData.Buffer.ToFloat(232);
				tmp.Voltage_Phasor_C_X = _rMeasData.Buffer.ToFloat(234);
				tmp.Voltage_Phasor_C_Y = _rMeasData.Buffer.ToFloat(236);
				tmp.Current_Phasor_A_X = _rMeasData.Buffer.ToFloat(238);
				tmp.Current_Phasor_A_Y = _rMeasData.Buffer.ToFloat(240);
				tmp.Current_Phasor_B_X = _rMeasData.Buffer.ToFloat(242);
				tmp.Current_Phasor_B_Y = _rMeasData.Buffer.ToFloat(244);
				tmp.Current_Phasor_C_X = _rMeasData.Buffer.ToFloat(246);
				tmp.Current_Phasor_C_Y = _rMeasData.Buffer.ToFloat(248);
				// Residual, unbalance, crest factor and K factor values run in two-word steps from
				// 250 to 279.
				tmp.Residual_Voltage = _rMeasData.Buffer.ToFloat(250);
				tmp.Residual_Current = _rMeasData.Buffer.ToFloat(252);
				tmp.Voltage_LN_Unbalance = _rMeasData.Buffer.ToFloat(254);
				tmp.Voltage_LL_Unbalance = _rMeasData.Buffer.ToFloat(256);
				tmp.Voltage_U0_Unbalance = _rMeasData.Buffer.ToFloat(258);
				tmp.Voltage_U2_Unbalance = _rMeasData.Buffer.ToFloat(260);
				tmp.Current_Unbalance = _rMeasData.Buffer.ToFloat(262);
				tmp.Current_U0_Unbalance = _rMeasData.Buffer.ToFloat(264);
				tmp.Current_U2_Unbalance = _rMeasData.Buffer.ToFloat(266);
				tmp.Crest_Factor_A = _rMeasData.Buffer.ToFloat(268);
				tmp.Crest_Factor_B = _rMeasData.Buffer.ToFloat(270);
				tmp.Crest_Factor_C = _rMeasData.Buffer.ToFloat(272);
				tmp.K_Factor_A = _rMeasData.Buffer.ToFloat(274);
				tmp.K_Factor_B = _rMeasData.Buffer.ToFloat(276);
				tmp.K_Factor_C = _rMeasData.Buffer.ToFloat(278);
				// Temperature at offset 282 uses words 282 and 283, the last two in the 284-word
				// block.
				tmp.Frequency = _rMeasData.Buffer.ToFloat(280);
				tmp.Temperature = _rMeasData.Buffer.ToFloat(282);

				// Angles are derived only after the phasors above are filled; each call passes the
				// Y component first, then X.
				tmp.VAngleA = _MethodsMeasure.GetAngle(tmp.Voltage_Phasor_A_Y, tmp.Voltage_Phasor_A_X);
				tmp.VAngleB = _MethodsMeasure.GetAngle(tmp.Voltage_Phasor_B_Y, tmp.Voltage_Phasor_B_X);
				tmp.VAngleC = _MethodsMeasure.GetAngle(tmp.Voltage_Phasor_C_Y, tmp.Voltage_Phasor_C_X);
				// Current angles are derived the same way, from the current phasor pairs read at
				// words 238 to 249.
				tmp.IAngleA = _MethodsMeasure.GetAngle(tmp.Current_Phasor_A_Y, tmp.Current_Phasor_A_X);
				tmp.IAngleB = _MethodsMeasure.GetAngle(tmp.Current_Phasor_B_Y, tmp.Current_Phasor_B_X);
				tmp.IAngleC = _MethodsMeasure.GetAngle(tmp.Current_Phasor_C_Y, tmp.Current_Phasor_C_X);

				return tmp;
			}
		}
	}
}
