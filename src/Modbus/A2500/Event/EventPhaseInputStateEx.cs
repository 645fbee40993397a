/*
 * Formats the per-phase input flags as "[ a | b | c ]", using the caller's words for each state.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class EventPhaseInputStateEx
    {
        public static string ToDisplayString(this EventPhaseInputState it, string alive, string fail, string dontCare)
        {
            // For each phase Alive wins over DontCare, and neither gives fail, so A_Alive |
            // B_DontCare yields "[ alive | dontCare | fail ]".
            var a = it.HasFlag(EventPhaseInputState.A_Alive) ? alive : it.HasFlag(EventPhaseInputState.A_DontCare) ? dontCare : fail;
            var b = it.HasFlag(EventPhaseInputState.B_Alive) ? alive : it.HasFlag(EventPhaseInputState.B_DontCare) ? dontCare : fail;
            var c = it.HasFlag(EventPhaseInputState.C_Alive) ? alive : it.HasFlag(EventPhaseInputState.C_DontCare) ? dontCare : fail;
            return "[ " + a + " | " + b + " | " + c + " ]";
        }
    }
}
