namespace LanvoNix.Modbus.A3300E
{
    public static class EnumsA3300EExtension
    {
        /// <summary>
        /// Values with no name show their number.
        /// </summary>
        public static string ToDisplayString(this PhaseAngle it)
        {
            return it.ToString();
        }

        public static string ToDisplayString(this PhaseSequenceMode it)
        {
            return it.ToString();
        }

        public static string ToDisplayString(this SystemCommand it)
        {
            switch (it)
            {
                case SystemCommand.None: return "None";
                case SystemCommand.Reboot: return "Reboot";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// The short form, e.g. "Aggr. 1".
        /// </summary>
        public static string ToSimplifiedDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                case AggregationSource.Aggregation1: return "Aggr. 1";
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
