/*
 * Names a phase by supply type: on AC the phases are A, B and C, and on DC they are L1, L2 and L3.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class EventPhaseEx
    {
        public static string ToDisplayString(this EventPhase it, VoltageType voltage)
        {
            switch (it)
            {
            case EventPhase.A:
                if (voltage == VoltageType.AC) return "A";
                if (voltage == VoltageType.DC) return "L1";
                // Any voltage type other than AC or DC breaks out here, so the phase falls through
                // to its enum name in parentheses, like an unlisted phase.
                break;
            case EventPhase.B:
                if (voltage == VoltageType.AC) return "B";
                if (voltage == VoltageType.DC) return "L2";
                break;
            case EventPhase.C:
                if (voltage == VoltageType.AC) return "C";
                if (voltage == VoltageType.DC) return "L3";
                break;
            }
            return string.Format("({0})", it);
        }
    }
}
