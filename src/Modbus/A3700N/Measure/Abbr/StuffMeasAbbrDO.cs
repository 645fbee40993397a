using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
	public sealed class StuffMeasAbbrDO : StuffMeasAbbr
	{
		#region Properties
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime1 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime2 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime3 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime4 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime5 { get; set; }
		/// <summary>0.00 sec ~ 60.00 sec		<para/>
		/// unit : 10ms</summary>
		public UInt16 RemainTime6 { get; set; }
		#endregion // Properties

		#region Make stuff
		/// <summary>
		/// Reads the header and six remaining times at offset..offset+6. Only null is checked, so
		/// offset + 6 must lie within the buffer.
		/// </summary>
		public static StuffMeasAbbrDO MakeStuff(UInt16[] buffer, int offset)
		{
			if (buffer == null)
				return null;

			var stuff = new StuffMeasAbbrDO();
			// The high byte of word 0 must be 2 and the low byte must be 3. For example, 0x0203 is
			// accepted, while 0x0201, which the DIO module uses, is rejected.
			var isDO = ((buffer[offset + 0] >> 8) == 2);
			var isWord = ((buffer[offset + 0] & 0xFF) == 3);
			// When the header does not match, all six times are set to 65535 so they cannot be
			// taken for a real value. Real values are in 10 ms units, so 6000 means 60.00 s.
			stuff.RemainTime1 = (isDO && isWord) ? buffer[offset + 1] : (UInt16)65535;
			stuff.RemainTime2 = (isDO && isWord) ? buffer[offset + 2] : (UInt16)65535;
			stuff.RemainTime3 = (isDO && isWord) ? buffer[offset + 3] : (UInt16)65535;
			stuff.RemainTime4 = (isDO && isWord) ? buffer[offset + 4] : (UInt16)65535;
			stuff.RemainTime5 = (isDO && isWord) ? buffer[offset + 5] : (UInt16)65535;
			stuff.RemainTime6 = (isDO && isWord) ? buffer[offset + 6] : (UInt16)65535;

			return stuff;
		}
		#endregion // Make stuff
	} // class
} // namespace
