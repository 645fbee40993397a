namespace LanvoNix.Modbus.A3300E
{
    public enum AggregationSource : ushort
    {
        Aggregation1 = 1,
    }
}
