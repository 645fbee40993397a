/*
 * Keeps the custom-event phase selector within its known values and labels it.
 */
namespace LanvoNix.Modbus.A2500.Event
{

    public static class EventPhaseForCustomEx
    {
        /// <summary>
        /// Any value other than A, B, C or All is replaced by A; the four known values pass through
        /// unchanged.
        /// </summary>
        public static EventPhaseForCustom FitToRange(this EventPhaseForCustom it)
        {
            switch (it)
            {
            case EventPhaseForCustom.A:
            case EventPhaseForCustom.B:
            case EventPhaseForCustom.C:
            case EventPhaseForCustom.All:
                return it;
            }
            return EventPhaseForCustom.A;
        }
        public static string ToDisplayString(this EventPhaseForCustom it, bool isAverage)
        {
            switch (it)
            {
            case EventPhaseForCustom.A: return "A";
            case EventPhaseForCustom.B: return "B";
            case EventPhaseForCustom.C: return "C";
            // All reads "Average" when isAverage is true and "Total" otherwise. Unknown values
            // show their enum name in parentheses.
            case EventPhaseForCustom.All: return isAverage ? "Average" : "Total";
            }
            return string.Format("({0})", it);
        }
    }
}
