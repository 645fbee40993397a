namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// The limit curve of one PQ-curve type: under- and over-voltage steps.
    /// </summary>
    public class StuffPQCurveSetup
    {
        public PQCurveType CurveType { get; set; }
        public ItemPQCurvePoint[] ListUnder { get; set; }
        public ItemPQCurvePoint[] ListOver { get; set; }
    }

    public class ItemPQCurvePoint
    {
        /// <summary> Voltage limit in tenths of a percent (905 is 90.5 %). </summary>
        public ushort Threshold { get; set; }
        /// <summary> Time in ms from which the limit applies. </summary>
        public uint DelayTime { get; set; }
    }
}
