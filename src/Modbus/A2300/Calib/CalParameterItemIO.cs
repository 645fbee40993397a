namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterItemIO
    {
        public int ChannelID { get; set; }
        public float Gain { get; set; }
        public float Offset { get; set; }
    }
}
