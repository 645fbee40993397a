/*
 * Aggregation codes 0 to 6, matching AggregationType apart from its Display member.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomExprAggregation
    {
        BaseAggr    = 0,
        Aggr1       = 1,
        Aggr2       = 2,
        Aggr3       = 3,
        Aggr4       = 4,
        Aggr5       = 5,
        Aggr6       = 6,
    }
}
