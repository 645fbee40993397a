namespace LanvoNix.Modbus.A3700N.Event
{
    public static class EventSourceEx
    {
        /// <summary>
        /// Values not listed here show as the parenthesised enum name, which keeps unknown device
        /// codes visible.
        /// </summary>
        public static string ToDisplayString(this EventSource it)
        {
            switch (it)
            {
            case EventSource.Dip: return "Dip";
            case EventSource.Swell: return "Swell";
            case EventSource.PQCurveF47: return "PQ Curve SEMI-F47";
            case EventSource.PQCurveItic: return "PQ Curve ITIC";
            case EventSource.PQCurveIec: return "PQ Curve IEC 61000";
            case EventSource._3PhaseDip: return "3-Phase Dip";
            case EventSource.FuseFail: return "Fuse Fail";
            case EventSource.PhaseOpen: return "Phase/Line Open";
            case EventSource.Blackout: return "Blackout";
            case EventSource.OverTemperature: return "Over Temperature";
            case EventSource.Module: return "Module";
            case EventSource.Voltage: return "Voltage";
            case EventSource.Current: return "Current";
            case EventSource.Power: return "Power";
            case EventSource.Etc: return "Etc";
            }
            return string.Format("({0})", it);
        }

        /// <summary>
        /// The power quality events are the 100s: dips, swells and the PQ curves.
        /// </summary>
        public static bool IsPowerQualityEvent(this EventSource it)
        {
            return (ushort)it >= 100 && (ushort)it < 200;
        }
    }
}
