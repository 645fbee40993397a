namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of one DC module slot.
    /// </summary>
    public class AbbrDataDC : AbbrDataModule
    {
        public float Voltage { get; set; }
        public float Current { get; set; }
        public float Battery { get; set; }
        public ushort DI_Status { get; set; }
        public ushort DI_RisingHold { get; set; }
        public ushort DI_FallingHold { get; set; }
        public ushort DI_DualityError { get; set; }
        public ushort DI_AckHoldClear { get; set; }
        public ContactStatus Status_DI_Channel1 { get; set; }
        public ContactStatus Status_DI_Channel2 { get; set; }
        public ContactStatus Status_DI_Channel3 { get; set; }
        public ContactStatus Status_DI_Channel4 { get; set; }
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }
        public HoldingStatus RisingHold_DI_Channel2 { get; set; }
        public HoldingStatus RisingHold_DI_Channel3 { get; set; }
        public HoldingStatus RisingHold_DI_Channel4 { get; set; }
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }
        public HoldingStatus FallingHold_DI_Channel2 { get; set; }
        public HoldingStatus FallingHold_DI_Channel3 { get; set; }
        public HoldingStatus FallingHold_DI_Channel4 { get; set; }
        public DualityError DualityError_DI_Channel1 { get; set; }
        public DualityError DualityError_DI_Channel2 { get; set; }
        public DualityError DualityError_DI_Channel3 { get; set; }
        public DualityError DualityError_DI_Channel4 { get; set; }
        public HoldClear AckHoldClear_DI_Channel1 { get; set; }
        public HoldClear AckHoldClear_DI_Channel2 { get; set; }
        public HoldClear AckHoldClear_DI_Channel3 { get; set; }
        public HoldClear AckHoldClear_DI_Channel4 { get; set; }
        public ushort RemainTime_DO_Channel1 { get; set; }
    }
}
