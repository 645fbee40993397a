/*
 * Watchable over StuffLMainSummary exposing MismatchAlarm, DIStatus and DOStatus as XObject
 * fields.
 */
using LanvoNix.Modbus.A2700.Hull.Summary;

namespace LanvoNix.View.A2700.Hull.Summary
{
    public class SumStatusWatchLMain : Watchable<StuffLMainSummary>
    {
        public XObject MismatchAlarm { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }
    }
}
