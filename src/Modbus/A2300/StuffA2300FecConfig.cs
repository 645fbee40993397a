namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300FecConfig
    {
        public EnableState StormDetectionEnable { get; set; }
        public ushort ContiguousRxDetectionTimeInMsec { get; set; }
        public int ContiguousRxDetectionCount { get; set; }
        public ushort MaxContiguousRxTimeInMsec { get; set; }
        public ushort AllowedViolationCount { get; set; }
        public int AllowedRxPer100msec { get; set; }
    }
}
