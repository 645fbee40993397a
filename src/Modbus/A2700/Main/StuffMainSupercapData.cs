namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Super capacitor of the incoming unit: initial and latest capacity and operating time, each
    /// with the time it was set (seconds since 1970, UTC).
    /// </summary>
    public class StuffMainSupercapData
    {
        public float ValueInit { get; set; }
        public float ValueLate { get; set; }
        public float OperTimeInit { get; set; }
        public float OperTimeLate { get; set; }
        public uint ValueInit_Time { get; set; }
        public uint ValueLate_Time { get; set; }
        public uint OperTimeInit_Time { get; set; }
        public uint OperTimeLate_Time { get; set; }
    }
}
