/*
 * Combines the states of eight digital-input channels from one register block with two
 * remaining-time words from a second block. The input flags are read from the same word positions
 * as in StuffMeasAbbrDI (offset1 + 1 to + 4, and + 14), but only bits 0 to 7 are used. The two
 * times are copied only when the header word at offset2 has high byte 2 and low byte 1; otherwise
 * both get 65535. A null in either array gives null.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
	/// <summary>
	/// Per-channel properties for eight inputs plus two raw time counts. The times are kept as
	/// register values, not converted to seconds.
	/// </summary>
	public sealed class StuffMeasAbbrDIO : StuffMeasAbbr
	{
		#region Properties
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue1 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue2 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue3 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue4 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue5 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue6 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue7 { get; set; }
		/// <summary>DI Logical Value</summary>
		public ContactStatus DI_LogicalValue8 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError1 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError2 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError3 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError4 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError5 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError6 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError7 { get; set; }
		/// <summary>DI Duality Error</summary>
		public DualityError DI_DualityError8 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold1 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold2 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold3 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold4 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold5 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold6 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold7 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus DI_RisingHold8 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold1 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold2 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold3 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold4 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold5 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold6 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold7 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus DI_FallingHold8 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear1 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear2 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear3 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear4 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear5 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear6 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear7 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear DI_AckHoldClear8 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 DO_RemainTime1 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 DO_RemainTime2 { get; set; }
		#endregion // Properties

		#region Make stuff
		/// <summary>
		/// Preconditions: buffer1 must reach index offset1 + 14, and buffer2 must reach offset2.
		/// buffer2 at offset2 + 1 and + 2 is indexed only when the header matches, because a
		/// conditional expression evaluates only the chosen branch. A short buffer2 therefore
		/// throws only in the matching case.
		/// </summary>
		public static StuffMeasAbbrDIO MakeStuff(UInt16[] buffer1, int offset1, UInt16[] buffer2, int offset2)
		{
			// Both arrays are needed. If either is null, null comes back and nothing is decoded
			// from the other.
			if (buffer1 == null || buffer2 == null)
				return null;

			var stuff = new StuffMeasAbbrDIO();
			// Same word positions as the twelve-channel decoder: logical value +1, rising hold +2,
			// falling hold +3, duality error +4, clear hold +14.
			var logicalValue = buffer1[offset1 + 1];
			var risingHold = buffer1[offset1 + 2];
			var fallingHold = buffer1[offset1 + 3];
			var dualityError = buffer1[offset1 + 4];
			var clearHold = buffer1[offset1 + 14];
			// Only shifts 0 to 7 are used, so the upper byte of each mask word is ignored.
			// Example: logicalValue = 0x0181 sets DI_LogicalValue1 and DI_LogicalValue8 to
			// (ContactStatus)1. Bit 8 has no channel here.
			stuff.DI_LogicalValue1 = (ContactStatus)((logicalValue >> 0) & 0x01);
			stuff.DI_LogicalValue2 = (ContactStatus)((logicalValue >> 1) & 0x01);
			stuff.DI_LogicalValue3 = (ContactStatus)((logicalValue >> 2) & 0x01);
			stuff.DI_LogicalValue4 = (ContactStatus)((logicalValue >> 3) & 0x01);
			stuff.DI_LogicalValue5 = (ContactStatus)((logicalValue >> 4) & 0x01);
			stuff.DI_LogicalValue6 = (ContactStatus)((logicalValue >> 5) & 0x01);
			stuff.DI_LogicalValue7 = (ContactStatus)((logicalValue >> 6) & 0x01);
			stuff.DI_LogicalValue8 = (ContactStatus)((logicalValue >> 7) & 0x01);
			stuff.DI_RisingHold1 = (HoldingStatus)((risingHold >> 0) & 0x01);
			stuff.DI_RisingHold2 = (HoldingStatus)((risingHold >> 1) & 0x01);
			stuff.DI_RisingHold3 = (HoldingStatus)((risingHold >> 2) & 0x01);
			stuff.DI_RisingHold4 = (HoldingStatus)((risingHold >> 3) & 0x01);
			stuff.DI_RisingHold5 = (HoldingStatus)((risingHold >> 4) & 0x01);
			stuff.DI_RisingHold6 = (HoldingStatus)((risingHold >> 5) & 0x01);
			stuff.DI_RisingHold7 = (HoldingStatus)((risingHold >> 6) & 0x01);
			stuff.DI_RisingHold8 = (HoldingStatus)((risingHold >> 7) & 0x01);
			stuff.DI_FallingHold1 = (HoldingStatus)((fallingHold >> 0) & 0x01);
			stuff.DI_FallingHold2 = (HoldingStatus)((fallingHold >> 1) & 0x01);
			stuff.DI_FallingHold3 = (HoldingStatus)((fallingHold >> 2) & 0x01);
			stuff.DI_FallingHold4 = (HoldingStatus)((fallingHold >> 3) & 0x01);
			stuff.DI_FallingHold5 = (HoldingStatus)((fallingHold >> 4) & 0x01);
			stuff.DI_FallingHold6 = (HoldingStatus)((fallingHold >> 5) & 0x01);
			stuff.DI_FallingHold7 = (HoldingStatus)((fallingHold >> 6) & 0x01);
			stuff.DI_FallingHold8 = (HoldingStatus)((fallingHold >> 7) & 0x01);
			// Duality flags are still taken from buffer1 at offset1 + 4, not from buffer2.
			stuff.DI_DualityError1 = (DualityError)((dualityError >> 0) & 0x01);
			stuff.DI_DualityError2 = (DualityError)((dualityError >> 1) & 0x01);
			stuff.DI_DualityError3 = (DualityError)((dualityError >> 2) & 0x01);
			stuff.DI_DualityError4 = (DualityError)((dualityError >> 3) & 0x01);
			stuff.DI_DualityError5 = (DualityError)((dualityError >> 4) & 0x01);
			stuff.DI_DualityError6 = (DualityError)((dualityError >> 5) & 0x01);
			stuff.DI_DualityError7 = (DualityError)((dualityError >> 6) & 0x01);
			stuff.DI_DualityError8 = (DualityError)((dualityError >> 7) & 0x01);
			// The clear flags come from offset1 + 14, the farthest word read in buffer1.
			stuff.DI_AckHoldClear1 = (HoldClear)((clearHold >> 0) & 0x01);
			stuff.DI_AckHoldClear2 = (HoldClear)((clearHold >> 1) & 0x01);
			stuff.DI_AckHoldClear3 = (HoldClear)((clearHold >> 2) & 0x01);
			stuff.DI_AckHoldClear4 = (HoldClear)((clearHold >> 3) & 0x01);
			stuff.DI_AckHoldClear5 = (HoldClear)((clearHold >> 4) & 0x01);
			stuff.DI_AckHoldClear6 = (HoldClear)((clearHold >> 5) & 0x01);
			stuff.DI_AckHoldClear7 = (HoldClear)((clearHold >> 6) & 0x01);
			stuff.DI_AckHoldClear8 = (HoldClear)((clearHold >> 7) & 0x01);
			// The header word is split into two bytes. Example: 0x0201 >> 8 = 2, so isDO is true;
			// 0x0301 >> 8 = 3 makes it false.
			var isDO = ((buffer2[offset2 + 0] >> 8) == 2);
			// Low byte of the same header. Example: 0x0201 & 0xFF = 1, so isWord is true. Both
			// tests must hold before any time is copied.
			var isWord = ((buffer2[offset2 + 0] & 0xFF) == 1);
			// The raw count is copied unchanged, so per the property docs 1500 would mean 15.00 s.
			// When the header does not match, 65535 is stored. That is above 6000, which is 60.00
			// s in 10 ms units, so it cannot be confused with a real reading inside the documented
			// range.
			stuff.DO_RemainTime1 = (isDO && isWord) ? buffer2[offset2 + 1] : (UInt16)65535;
			// Second time word at offset2 + 2, under the same header condition as the first, so
			// either both times are real or both are 65535.
			stuff.DO_RemainTime2 = (isDO && isWord) ? buffer2[offset2 + 2] : (UInt16)65535;

			// The returned object mixes data from two separate buffers. The caller must pass
			// offsets that belong to the same read cycle.
			return stuff;
		}
		#endregion // Make stuff
	} // class
} // namespace
