namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of one RTD module slot.
    /// </summary>
    public class AbbrDataRTD : AbbrDataModule
    {
        public ushort ChannelValidity { get; set; }
        public bool ChannelValidity1 { get; set; }
        public bool ChannelValidity2 { get; set; }
        public bool ChannelValidity3 { get; set; }
        public float Temperature1 { get; set; }
        public float Temperature2 { get; set; }
        public float Temperature3 { get; set; }
    }
}
