namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigVDCChannel
    {
        public ushort ChannelID { get; set; }
        public AbsoluteValueType UseAbsoluteValue { get; set; }
        public ushort EvaluationInterval { get; set; }
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        public float MinMeasuredRatio { get; set; }
        public EventEdgeType EventEdge { get; set; }
        public ushort SubunitID { get; set; }
    }
}
