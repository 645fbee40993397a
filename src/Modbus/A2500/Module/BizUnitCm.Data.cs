/*
 * Extension methods that turn module setting enums into short display labels. Each method maps the
 * members it knows to fixed text. Any other value goes to a fallback that formats the raw enum, so
 * an unmapped value read from a device shows up marked instead of throwing.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public static class ModuleDOHoldModeEx
    {
        public static string ToDisplayString(this ModuleDOHoldMode it)
        {
            switch (it)
            {
                case ModuleDOHoldMode.Continuous: return "Continuous";
                case ModuleDOHoldMode.SelfResetting: return "Self-Resetting";
                case ModuleDOHoldMode.DefiniteTime: return "Definite Time";
                // An undefined value is formatted through the enum's ToString, which gives the
                // number when no member name matches, so a raw 7 shows as (7).
                default: return string.Format("({0})", it);
            }
        }
    }

    public static class ModuleDOModeEx
    {
        public static string ToDisplayString(this ModuleDOMode it)
        {
            switch (it)
            {
                case ModuleDOMode.Latch: return "Latch";
                case ModuleDOMode.PeriodicPulse: return "Periodic Pulse";
                case ModuleDOMode.UncountablePulse: return "Uncountable Pulse";
                case ModuleDOMode.CountablePulse: return "Countable Pulse";
                // The two DO mode enums wrap unmapped values in single quotes, while the other
                // enums here use parentheses.
                default: return string.Format("'{0}'", it);
            }
        }
    }

    public static class ModuleDOModeForTempEx
    {
        public static string ToDisplayString(this ModuleDOModeForTemp it)
        {
            switch (it)
            {
                case ModuleDOModeForTemp.Latch: return "Latch";
                case ModuleDOModeForTemp.Pulse: return "Pulse";
                // Unmatched values leave the switch and reach the shared return below, which gives
                // the same result a default return would.
                default:
                    break;
            }
            return string.Format("'{0}'", it);
        }
    }

    public static class ModuleEventLeakageEx
    {
        public static string ToDisplayString(this ModuleEventLeakage it)
        {
            switch (it)
            {
                case ModuleEventLeakage.Fund: return "Fund";
                case ModuleEventLeakage.Rms: return "RMS";
                default: return string.Format("({0})", it);
            }
        }
    }

    public static class ModuleEventResetEx
    {
        public static string ToDisplayString(this ModuleEventReset it)
        {
            switch (it)
            {
                case ModuleEventReset.Disable: return "Disable";
                case ModuleEventReset.LED: return "Event LED";
                case ModuleEventReset.DO: return "DO";
                case ModuleEventReset.Both: return "Both";
                default: return string.Format("({0})", it);
            }
        }
    }

    public static class LoadDirectionEx
    {
        public static string ToDisplayString(this ModuleLoadDirection it)
        {
            switch (it)
            {
                // Right and Left map to arrow glyph strings pointing that way; any other value
                // takes the parenthesized fallback.
                case ModuleLoadDirection.Right: return "▷▷▶";
                case ModuleLoadDirection.Left: return "◀◁◁";
                default: return string.Format("({0})", it);
            }
        }
    }
}
