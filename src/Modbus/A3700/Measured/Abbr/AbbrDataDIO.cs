namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of one DIO module slot.
    /// </summary>
    public class AbbrDataDIO : AbbrDataModule
    {
        public ushort DI_Status { get; set; }
        public ushort DI_RisingHold { get; set; }
        public ushort DI_FallingHold { get; set; }
        public ushort DI_DualityError { get; set; }
        public ushort DI_AckHoldClear { get; set; }
        public ContactStatus Status_DI_Channel1 { get; set; }
        public ContactStatus Status_DI_Channel2 { get; set; }
        public ContactStatus Status_DI_Channel3 { get; set; }
        public ContactStatus Status_DI_Channel4 { get; set; }
        public ContactStatus Status_DI_Channel5 { get; set; }
        public ContactStatus Status_DI_Channel6 { get; set; }
        public ContactStatus Status_DI_Channel7 { get; set; }
        public ContactStatus Status_DI_Channel8 { get; set; }
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }
        public HoldingStatus RisingHold_DI_Channel2 { get; set; }
        public HoldingStatus RisingHold_DI_Channel3 { get; set; }
        public HoldingStatus RisingHold_DI_Channel4 { get; set; }
        public HoldingStatus RisingHold_DI_Channel5 { get; set; }
        public HoldingStatus RisingHold_DI_Channel6 { get; set; }
        public HoldingStatus RisingHold_DI_Channel7 { get; set; }
        public HoldingStatus RisingHold_DI_Channel8 { get; set; }
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }
        public HoldingStatus FallingHold_DI_Channel2 { get; set; }
        public HoldingStatus FallingHold_DI_Channel3 { get; set; }
        public HoldingStatus FallingHold_DI_Channel4 { get; set; }
        public HoldingStatus FallingHold_DI_Channel5 { get; set; }
        public HoldingStatus FallingHold_DI_Channel6 { get; set; }
        public HoldingStatus FallingHold_DI_Channel7 { get; set; }
        public HoldingStatus FallingHold_DI_Channel8 { get; set; }
        public DualityError DualityError_DI_Channel1 { get; set; }
        public DualityError DualityError_DI_Channel2 { get; set; }
        public DualityError DualityError_DI_Channel3 { get; set; }
        public DualityError DualityError_DI_Channel4 { get; set; }
        public DualityError DualityError_DI_Channel5 { get; set; }
        public DualityError DualityError_DI_Channel6 { get; set; }
        public DualityError DualityError_DI_Channel7 { get; set; }
        public DualityError DualityError_DI_Channel8 { get; set; }
        public HoldClear AckHoldClear_DI_Channel1 { get; set; }
        public HoldClear AckHoldClear_DI_Channel2 { get; set; }
        public HoldClear AckHoldClear_DI_Channel3 { get; set; }
        public HoldClear AckHoldClear_DI_Channel4 { get; set; }
        public HoldClear AckHoldClear_DI_Channel5 { get; set; }
        public HoldClear AckHoldClear_DI_Channel6 { get; set; }
        public HoldClear AckHoldClear_DI_Channel7 { get; set; }
        public HoldClear AckHoldClear_DI_Channel8 { get; set; }
        public ushort RemainTime_DO_Channel1 { get; set; }
        public ushort RemainTime_DO_Channel2 { get; set; }
    }
}
