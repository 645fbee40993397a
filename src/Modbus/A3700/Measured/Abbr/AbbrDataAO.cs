namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of one AO module slot.
    /// </summary>
    public class AbbrDataAO : AbbrDataModule
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }
    }
}
