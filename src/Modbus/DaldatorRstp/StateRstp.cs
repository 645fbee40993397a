namespace LanvoNix.Modbus.DaldatorRstp
{
    /// <summary>
    /// RSTP state of one device: its address, its two ring ports (Partner1 left, Partner2
    /// right) and the texts shown under its block.
    /// </summary>
    public class StateRstp
    {
        public byte[] IPAddress { get; set; }
        public byte[] MacAddress { get; set; }
        public StateRstpPort Partner1 { get; set; }
        public StateRstpPort Partner2 { get; set; }
        public string UserArea { get; set; }
        public string Model { get; set; }

        public StateRstp()
        {
            IPAddress = new byte[4];
            MacAddress = new byte[6];
            Partner1 = new StateRstpPort();
            Partner2 = new StateRstpPort();
        }
    }
}
