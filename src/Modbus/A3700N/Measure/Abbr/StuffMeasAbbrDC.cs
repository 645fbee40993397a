/*
 * Decodes a DC module record from two register buffers. The first buffer supplies three floats and
 * four bit-packed registers, each split into per-input states for inputs 1 to 4. The second buffer
 * supplies a header word that decides whether the remaining-time register is read.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public sealed class StuffMeasAbbrDC : StuffMeasAbbr
    {
        public float DC_Voltage { get; set; }
        public float DC_Current { get; set; }
        public float DC_BatteryCurrent { get; set; }
        public ContactStatus DI_LogicalValue1 { get; set; }
        public ContactStatus DI_LogicalValue2 { get; set; }
        public ContactStatus DI_LogicalValue3 { get; set; }
        public ContactStatus DI_LogicalValue4 { get; set; }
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
        public HoldClear DI_AckHoldClear1 { get; set; }
        public HoldClear DI_AckHoldClear2 { get; set; }
        public HoldClear DI_AckHoldClear3 { get; set; }
        public HoldClear DI_AckHoldClear4 { get; set; }
        public ushort DO_RemainTime1 { get; set; }

        /// <summary>
        /// Returns null if either buffer is null. Only buffer1 entries up to offset1+14, and
        /// buffer2 entries offset2 and offset2+1, are read.
        /// </summary>
        public static StuffMeasAbbrDC MakeStuff(ushort[] buffer1, int offset1, ushort[] buffer2, int offset2)
        {
            if (buffer1 == null || buffer2 == null)
                return null;

            var stuff = new StuffMeasAbbrDC();
            {
                // The three floats sit at offset1+1, +3 and +5. The word at offset1+0 is not read.
                stuff.DC_Voltage = IDeviceEx.ToFloat(buffer1, offset1 + 1);
                stuff.DC_Current = IDeviceEx.ToFloat(buffer1, offset1 + 3);
                stuff.DC_BatteryCurrent = IDeviceEx.ToFloat(buffer1, offset1 + 5);

                // The bit registers come from offset1+7, +8, +9, +10 and +14. Words +11 to +13 are
                // skipped.
                var value7 = buffer1[offset1 + 7];
                var hold_rising = buffer1[offset1 + 8];
                var value9 = buffer1[offset1 + 9];
                var dualityError = buffer1[offset1 + 10];
                var value14 = buffer1[offset1 + 14];

                // Bits 0 to 3 of each register map to inputs 1 to 4. For example, value7 = 0x0005
                // gives inputs 1 and 3 the value 1, and inputs 2 and 4 the value 0.
                stuff.DI_LogicalValue1 = (ContactStatus)((value7 >> 0) & 0x01);
                stuff.DI_LogicalValue2 = (ContactStatus)((value7 >> 1) & 0x01);
                stuff.DI_LogicalValue3 = (ContactStatus)((value7 >> 2) & 0x01);
                stuff.DI_LogicalValue4 = (ContactStatus)((value7 >> 3) & 0x01);

                stuff.DI_DualityError1 = (DualityError)((dualityError >> 0) & 0x01);
                stuff.DI_DualityError2 = (DualityError)((dualityError >> 1) & 0x01);
                stuff.DI_DualityError3 = (DualityError)((dualityError >> 2) & 0x01);
                stuff.DI_DualityError4 = (DualityError)((dualityError >> 3) & 0x01);

                stuff.DI_RisingHold1 = (HoldingStatus)((hold_rising >> 0) & 0x01);
                stuff.DI_RisingHold2 = (HoldingStatus)((hold_rising >> 1) & 0x01);
                stuff.DI_RisingHold3 = (HoldingStatus)((hold_rising >> 2) & 0x01);
                stuff.DI_RisingHold4 = (HoldingStatus)((hold_rising >> 3) & 0x01);

                stuff.DI_FallingHold1 = (HoldingStatus)((value9 >> 0) & 0x01);
                stuff.DI_FallingHold2 = (HoldingStatus)((value9 >> 1) & 0x01);
                stuff.DI_FallingHold3 = (HoldingStatus)((value9 >> 2) & 0x01);
                stuff.DI_FallingHold4 = (HoldingStatus)((value9 >> 3) & 0x01);

                stuff.DI_AckHoldClear1 = (HoldClear)((value14 >> 0) & 0x01);
                stuff.DI_AckHoldClear2 = (HoldClear)((value14 >> 1) & 0x01);
                stuff.DI_AckHoldClear3 = (HoldClear)((value14 >> 2) & 0x01);
                stuff.DI_AckHoldClear4 = (HoldClear)((value14 >> 3) & 0x01);

                // The high byte of buffer2[offset2] must equal 2 and the low byte must equal 8.
                // For example, 0x0208 passes both checks, while 0x0308 fails the first.
                var isGpio = ((buffer2[offset2] >> 8) == 2);
                var isRemainTime = ((buffer2[offset2] & 0xff) == 8);

                // When both checks hold, the next word is copied as is. Otherwise DO_RemainTime1
                // is set to 0xFFFF.
                stuff.DO_RemainTime1 = (isGpio && isRemainTime) ? buffer2[offset2 + 1] : (ushort)0xffff;
            }
            return stuff;
        }
    }
}
