namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// VDC module live data: the value measured at each of its eight channel inputs (the fields
    /// WatchSubA2300VDC shows). Registers placed by us: see A2300Device.MakeDataVDC.
    /// </summary>
    public class MeasuredDataVDC : MeasuredDataSubunit
    {
        public float Channel_1_Port { get; set; }
        public float Channel_2_Port { get; set; }
        public float Channel_3_Port { get; set; }
        public float Channel_4_Port { get; set; }
        public float Channel_5_Port { get; set; }
        public float Channel_6_Port { get; set; }
        public float Channel_7_Port { get; set; }
        public float Channel_8_Port { get; set; }
    }
}
