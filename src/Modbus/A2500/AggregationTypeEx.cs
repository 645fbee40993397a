namespace LanvoNix.Modbus.A2500
{
    public static class AggregationTypeEx
    {
        /// <summary>
        /// "Aggregation 1" style text; the separator goes between the words.
        /// </summary>
        public static string ToDisplayString(this AggregationType it, string separator)
        {
            switch (it)
            {
                case AggregationType.BaseAggregation: return "Base" + separator + "Aggregation";
                case AggregationType.Display: return "Display";
                default: return "Aggregation" + separator + (ushort)it;
            }
        }
    }
}
