/*
 * Unpacks a block of 16-bit registers into per-channel status values for twelve channels.
 * MakeStuff reads five words at fixed positions after the given offset. Each word is a bit mask
 * where bit n-1 belongs to channel n, and each bit is cast to one of four enums. Every call builds
 * a new object and keeps no state between calls. The caller must make sure that the array reaches
 * the last word read, offset + 14.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
	/// <summary>
	/// Holds one decoded snapshot: twelve contact values, twelve duality flags, twelve rising and
	/// twelve falling hold flags, and twelve acknowledge or clear flags. MakeStuff only ever puts 0
	/// or 1 into these properties. The setters are public, though, so other code can assign any
	/// value of the enum types.
	/// </summary>
	public sealed class StuffMeasAbbrDI : StuffMeasAbbr
	{
		#region Properties
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue1 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue2 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue3 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue4 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue5 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue6 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue7 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue8 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue9 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue10 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue11 { get; set; }
		/// <summary>Logical Value</summary>
		public ContactStatus LogicalValue12 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError1 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError2 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError3 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError4 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError5 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError6 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError7 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError8 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError9 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError10 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError11 { get; set; }
		/// <summary>Duality Error</summary>
		public DualityError DualityError12 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold1 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold2 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold3 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold4 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold5 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold6 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold7 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold8 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold9 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold10 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold11 { get; set; }
		/// <summary>Rising-Edge Hold</summary>
		public HoldingStatus RisingHold12 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold1 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold2 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold3 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold4 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold5 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold6 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold7 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold8 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold9 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold10 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold11 { get; set; }
		/// <summary>Falling-Edge Hold</summary>
		public HoldingStatus FallingHold12 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear1 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear2 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear3 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear4 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear5 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear6 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear7 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear8 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear9 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear10 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear11 { get; set; }
		/// <summary>Acknowledge or Hold Clear</summary>
		public HoldClear AckHoldClear12 { get; set; }
		#endregion // Properties

		#region Make stuff
		/// <summary>
		/// Returns null when buffer is null. Otherwise the array must hold at least offset + 15
		/// elements, or indexing throws IndexOutOfRangeException, because there is no length check.
		/// For example, with offset 20 the words at 21, 22, 23, 24 and 34 are read. The word at
		/// offset itself and the words at offset + 5 through offset + 13 are not read by this
		/// method.
		/// </summary>
		public static StuffMeasAbbrDI MakeStuff(UInt16[] buffer, int offset)
		{
			// A null buffer gives a null result instead of an exception, so callers must check the
			// return value before they use any property.
			if (buffer == null)
				return null;

			// A fresh instance per call: changing the returned object never touches the buffer,
			// and the buffer is not kept.
			var stuff = new StuffMeasAbbrDI();
			// Bit masks are taken from four consecutive words after offset. Note the order in the
			// buffer: logical value at +1, rising hold at +2, falling hold at +3, duality error at
			// +4. This differs from the order in which the properties are declared.
			var logicalValue = buffer[offset + 1];
			var risingHold = buffer[offset + 2];
			var fallingHold = buffer[offset + 3];
			// The duality-error mask comes from offset + 4, after both hold words, although its
			// properties are declared second.
			var dualityError = buffer[offset + 4];
			// The acknowledge or hold-clear mask is read from offset + 14, well past the other
			// four words. This is the highest index the method touches, so it sets the minimum
			// buffer length.
			var clearHold = buffer[offset + 14];
			// Each line shifts the wanted bit down to position 0 and masks it with 0x01, so the
			// cast receives only 0 or 1. Example: logicalValue = 0x0805 has bits 0, 2 and 11 set.
			// LogicalValue1, LogicalValue3 and LogicalValue12 become (ContactStatus)1, and the
			// other nine become (ContactStatus)0.
			stuff.LogicalValue1 = (ContactStatus)((logicalValue >> 0) & 0x01);
			stuff.LogicalValue2 = (ContactStatus)((logicalValue >> 1) & 0x01);
			stuff.LogicalValue3 = (ContactStatus)((logicalValue >> 2) & 0x01);
			stuff.LogicalValue4 = (ContactStatus)((logicalValue >> 3) & 0x01);
			stuff.LogicalValue5 = (ContactStatus)((logicalValue >> 4) & 0x01);
			stuff.LogicalValue6 = (ContactStatus)((logicalValue >> 5) & 0x01);
			stuff.LogicalValue7 = (ContactStatus)((logicalValue >> 6) & 0x01);
			stuff.LogicalValue8 = (ContactStatus)((logicalValue >> 7) & 0x01);
			stuff.LogicalValue9 = (ContactStatus)((logicalValue >> 8) & 0x01);
			stuff.LogicalValue10 = (ContactStatus)((logicalValue >> 9) & 0x01);
			stuff.LogicalValue11 = (ContactStatus)((logicalValue >> 10) & 0x01);
			// Bit 11 is the last channel. Bits 12 to 15 of every mask word are never examined, so
			// whatever the device puts there has no effect on the result.
			stuff.LogicalValue12 = (ContactStatus)((logicalValue >> 11) & 0x01);
			// Rising-edge holds use the same bit-to-channel layout as the logical values. Example:
			// risingHold = 0x0003 sets RisingHold1 and RisingHold2 to (HoldingStatus)1.
			stuff.RisingHold1 = (HoldingStatus)((risingHold >> 0) & 0x01);
			stuff.RisingHold2 = (HoldingStatus)((risingHold >> 1) & 0x01);
			stuff.RisingHold3 = (HoldingStatus)((risingHold >> 2) & 0x01);
			stuff.RisingHold4 = (HoldingStatus)((risingHold >> 3) & 0x01);
			stuff.RisingHold5 = (HoldingStatus)((risingHold >> 4) & 0x01);
			stuff.RisingHold6 = (HoldingStatus)((risingHold >> 5) & 0x01);
			stuff.RisingHold7 = (HoldingStatus)((risingHold >> 6) & 0x01);
			stuff.RisingHold8 = (HoldingStatus)((risingHold >> 7) & 0x01);
			stuff.RisingHold9 = (HoldingStatus)((risingHold >> 8) & 0x01);
			stuff.RisingHold10 = (HoldingStatus)((risingHold >> 9) & 0x01);
			stuff.RisingHold11 = (HoldingStatus)((risingHold >> 10) & 0x01);
			stuff.RisingHold12 = (HoldingStatus)((risingHold >> 11) & 0x01);
			// Falling-edge holds come from their own word but follow the identical layout, bit n-1
			// to channel n.
			stuff.FallingHold1 = (HoldingStatus)((fallingHold >> 0) & 0x01);
			stuff.FallingHold2 = (HoldingStatus)((fallingHold >> 1) & 0x01);
			stuff.FallingHold3 = (HoldingStatus)((fallingHold >> 2) & 0x01);
			stuff.FallingHold4 = (HoldingStatus)((fallingHold >> 3) & 0x01);
			stuff.FallingHold5 = (HoldingStatus)((fallingHold >> 4) & 0x01);
			stuff.FallingHold6 = (HoldingStatus)((fallingHold >> 5) & 0x01);
			stuff.FallingHold7 = (HoldingStatus)((fallingHold >> 6) & 0x01);
			stuff.FallingHold8 = (HoldingStatus)((fallingHold >> 7) & 0x01);
			stuff.FallingHold9 = (HoldingStatus)((fallingHold >> 8) & 0x01);
			stuff.FallingHold10 = (HoldingStatus)((fallingHold >> 9) & 0x01);
			stuff.FallingHold11 = (HoldingStatus)((fallingHold >> 10) & 0x01);
			stuff.FallingHold12 = (HoldingStatus)((fallingHold >> 11) & 0x01);
			// Each assignment reads only its local copy of the word, so the order of these groups
			// does not matter.
			stuff.DualityError1 = (DualityError)((dualityError >> 0) & 0x01);
			stuff.DualityError2 = (DualityError)((dualityError >> 1) & 0x01);
			stuff.DualityError3 = (DualityError)((dualityError >> 2) & 0x01);
			stuff.DualityError4 = (DualityError)((dualityError >> 3) & 0x01);
			stuff.DualityError5 = (DualityError)((dualityError >> 4) & 0x01);
			stuff.DualityError6 = (DualityError)((dualityError >> 5) & 0x01);
			stuff.DualityError7 = (DualityError)((dualityError >> 6) & 0x01);
			stuff.DualityError8 = (DualityError)((dualityError >> 7) & 0x01);
			stuff.DualityError9 = (DualityError)((dualityError >> 8) & 0x01);
			stuff.DualityError10 = (DualityError)((dualityError >> 9) & 0x01);
			stuff.DualityError11 = (DualityError)((dualityError >> 10) & 0x01);
			stuff.DualityError12 = (DualityError)((dualityError >> 11) & 0x01);
			// Acknowledge or clear flags are decoded from the word at offset + 14 with the same
			// bit layout. Example: clearHold = 0x0800 sets only AckHoldClear12.
			stuff.AckHoldClear1 = (HoldClear)((clearHold >> 0) & 0x01);
			stuff.AckHoldClear2 = (HoldClear)((clearHold >> 1) & 0x01);
			stuff.AckHoldClear3 = (HoldClear)((clearHold >> 2) & 0x01);
			stuff.AckHoldClear4 = (HoldClear)((clearHold >> 3) & 0x01);
			stuff.AckHoldClear5 = (HoldClear)((clearHold >> 4) & 0x01);
			stuff.AckHoldClear6 = (HoldClear)((clearHold >> 5) & 0x01);
			stuff.AckHoldClear7 = (HoldClear)((clearHold >> 6) & 0x01);
			stuff.AckHoldClear8 = (HoldClear)((clearHold >> 7) & 0x01);
			stuff.AckHoldClear9 = (HoldClear)((clearHold >> 8) & 0x01);
			stuff.AckHoldClear10 = (HoldClear)((clearHold >> 9) & 0x01);
			stuff.AckHoldClear11 = (HoldClear)((clearHold >> 10) & 0x01);
			stuff.AckHoldClear12 = (HoldClear)((clearHold >> 11) & 0x01);

			// The object is complete at this point; no property is left at a value other than the
			// decoded bit.
			return stuff;
		}
		#endregion // Make stuff
	} // class
} // namespace
