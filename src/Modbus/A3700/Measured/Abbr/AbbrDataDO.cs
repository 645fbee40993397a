namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of one DO module slot.
    /// </summary>
    public class AbbrDataDO : AbbrDataModule
    {
        public ushort RemainTime_DO_Channel1 { get; set; }
        public ushort RemainTime_DO_Channel2 { get; set; }
        public ushort RemainTime_DO_Channel3 { get; set; }
        public ushort RemainTime_DO_Channel4 { get; set; }
        public ushort RemainTime_DO_Channel5 { get; set; }
        public ushort RemainTime_DO_Channel6 { get; set; }
    }
}
