/*
 * Maps each event source to a fixed English label; the labels are literal strings, not derived
 * from the enum names.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class EventSourceEx
    {
        public static string ToDisplayString(this EventSource it)
        {
            switch (it)
            {
            case EventSource.Custom: return "Custom";
            case EventSource.Voltage: return "Voltage";
            case EventSource.Current: return "Current";
            case EventSource.Power: return "Power";
            case EventSource.Leakage: return "Leakage";
            case EventSource.Temp: return "Temp";
            case EventSource.DcmVoltage: return "DCM Voltage";
            case EventSource.DcmCurrent: return "DCM Current";
            case EventSource.CmCurrent: return "CM Current";
            case EventSource.CmLeakage: return "CM Leakage";
            case EventSource.Dip: return "Dip";
            case EventSource.Swell: return "Swell";
            case EventSource.FuseFail: return "Fuse Fail";
            // Some labels add words the member name lacks, such as "Phase/Line Open" and the curve
            // names of the three PQ curve sources.
            case EventSource.PhaseOpen: return "Phase/Line Open";
            case EventSource.PQCurveF47: return "PQ Curve SEMI-F47";
            case EventSource.PQCurveItic: return "PQ Curve ITIC";
            case EventSource.PQCurveIec: return "PQ Curve IEC 61000";
            case EventSource.Transient: return "Transient Voltage";
            case EventSource.CurrentDemand: return "Demand Current";
            case EventSource.Cms1P3FCurrent: return "CMS-1P3F Current";
            case EventSource.Cms1P3FLeakage: return "CMS-1P3F Leakage";
            case EventSource.All: return "All";
            // Unknown is shown as "No". A value outside the listed cases is formatted in
            // parentheses: its name if defined, otherwise its number, e.g. "(99)".
            case EventSource.Unknown: return "No";
            }
            return string.Format("({0})", it);
        }
    }
}
