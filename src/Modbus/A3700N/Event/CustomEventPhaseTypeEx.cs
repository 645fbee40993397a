namespace LanvoNix.Modbus.A3700N.Event
{
    public static class CustomEventPhaseTypeEx
    {
        /// <summary>
        /// Any value outside A, B, C and All is mapped to A.
        /// </summary>
        public static CustomEventPhaseType FitToRange(this CustomEventPhaseType it)
        {
            switch (it)
            {
            case CustomEventPhaseType.A:
            case CustomEventPhaseType.B:
            case CustomEventPhaseType.C:
            case CustomEventPhaseType.All:
                return it;
            }
            return CustomEventPhaseType.A;
        }

        public static string ToDisplayString(this CustomEventPhaseType it, bool isAverage)
        {
            switch (it)
            {
            case CustomEventPhaseType.A: return "A";
            case CustomEventPhaseType.B: return "B";
            case CustomEventPhaseType.C: return "C";
            // All shows "Average" or "Total" depending on whether the quantity is averaged.
            case CustomEventPhaseType.All: return isAverage ? "Average" : "Total";
            }
            return string.Format("({0})", it);
        }
    }
}
