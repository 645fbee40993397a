using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
	public sealed class StuffMeasAbbrRTD : StuffMeasAbbr
	{
		#region Properties
		/// <summary>
		/// 1번 진동 Local Temperature		<para/>
		/// Unit : degC or F
		/// </summary>
		public float Temperature1 { get; set; }
		/// <summary>
		/// 2번 진동 Local Temperature
		/// </summary>
		public float Temperature2 { get; set; }
		/// <summary>
		/// 3번 진동 Local Temperature
		/// </summary>
		public float Temperature3 { get; set; }
		#endregion // Properties

		#region Make stuff
		/// <summary>
		/// The block at offset is laid out as follows: word 0 is not read, words 1..6 hold three
		/// 2-word temperatures, and word 7 is a validity bit mask.
		/// </summary>
		public static StuffMeasAbbrRTD MakeStuff(UInt16[] buffer, int offset)
		{
			if (buffer == null)
				return null;

			var stuff = new StuffMeasAbbrRTD();
			// Bit n of word 7 marks channel n+1 as valid. For example, 0x05 means channels 1 and 3
			// are valid.
			var ch1_ok = (buffer[offset + 7] & 0x01) == 0x01;
			var ch2_ok = ((buffer[offset + 7] >> 1) & 0x01) == 0x01;
			var ch3_ok = ((buffer[offset + 7] >> 2) & 0x01) == 0x01;
			// An invalid channel is left at 0.0f, so a reading of 0 cannot be told apart from "not
			// valid".
			if (ch1_ok) stuff.Temperature1 = IDeviceEx.ToFloat(buffer, offset + 1);	// 1~2
			if (ch2_ok) stuff.Temperature2 = IDeviceEx.ToFloat(buffer, offset + 3);	// 3~4
			if (ch3_ok) stuff.Temperature3 = IDeviceEx.ToFloat(buffer, offset + 5);	// 5~6

			return stuff;
		}
		#endregion // Make stuff
	} // class
} // namespace
