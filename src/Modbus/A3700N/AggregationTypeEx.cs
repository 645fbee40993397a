namespace LanvoNix.Modbus.A3700N
{
    public static class AggregationTypeEx
    {
        public static string ToDisplayString(this AggregationType it)
        {
            switch (it)
            {
                case AggregationType.BaseAggregation: return "Base Aggregation";
                case AggregationType.Aggregation1: return "Aggregation 1";
                case AggregationType.Aggregation2: return "Aggregation 2";
                case AggregationType.Aggregation3: return "Aggregation 3";
                case AggregationType.Aggregation4: return "Aggregation 4";
                case AggregationType.Aggregation5: return "Aggregation 5";
                case AggregationType.Aggregation6: return "Aggregation 6";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// The short name, then splitter, then the interval, as the A3700 aggregation labels.
        /// </summary>
        public static string ToDisplayString(this AggregationType it, string splitter)
        {
            switch (it)
            {
                case AggregationType.BaseAggregation: return "Base Aggr." + splitter + "[0.2 sec]";
                case AggregationType.Aggregation1: return "Aggr. 1" + splitter + "[1 sec]";
                case AggregationType.Aggregation2: return "Aggr. 2" + splitter + "[5 sec]";
                case AggregationType.Aggregation3: return "Aggr. 3" + splitter + "[1 min]";
                case AggregationType.Aggregation4: return "Aggr. 4" + splitter + "[5 min]";
                case AggregationType.Aggregation5: return "Aggr. 5" + splitter + "[1 hr]";
                case AggregationType.Aggregation6: return "Aggr. 6" + splitter + "[6 hr]";
            }
            return string.Format("'{0}'", it);
        }
    }
}
