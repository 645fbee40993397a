namespace LanvoNix.Modbus.A3700N
{
    public enum AggregationType : ushort
    {
        BaseAggregation = 0,
        Aggregation1 = 1,
        Aggregation2 = 2,
        Aggregation3 = 3,
        Aggregation4 = 4,
        Aggregation5 = 5,
        Aggregation6 = 6,
    }
}
