/*
 * Labels a wiring mode for AC or DC systems, where each AC code is reused with a DC meaning: 3P4W
 * reads 1DC2W, 3P3W reads 2DC3W, 1P2W reads 3DC4W and 1P3W reads Bipolar.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class EventWiringEx
    {
        public static string ToDisplayString(this EventWiring it, VoltageType voltage)
        {
            switch (it)
            {
            case EventWiring.Wiring3P4W:
                if (voltage == VoltageType.AC) return "3P4W";
                if (voltage == VoltageType.DC) return "1DC2W";
                break;
            case EventWiring.Wiring3P3W:
                if (voltage == VoltageType.AC) return "3P3W";
                if (voltage == VoltageType.DC) return "2DC3W";
                break;
            case EventWiring.Wiring1P2W:
                if (voltage == VoltageType.AC) return "1P2W";
                if (voltage == VoltageType.DC) return "3DC4W";
                break;
            case EventWiring.Wiring1P3W:
                if (voltage == VoltageType.AC) return "1P3W";
                if (voltage == VoltageType.DC) return "Bipolar";
                break;
            // Unipolar has a label only on DC. On AC it shows its name in parentheses, as do
            // unlisted modes and voltage types other than AC or DC.
            case EventWiring.Unipolar: return voltage == VoltageType.DC ? "Unipolar" : string.Format("({0})", it);
            }
            return string.Format("({0})", it);
        }
    }
}
