/*
 * Watchable over StuffLUnitSummaryDIO exposing SubunitID, DIStatus and DOStatus as XObject fields.
 */
using LanvoNix.Modbus.A2700.Hull.Summary;

namespace LanvoNix.View.A2700.Hull.Summary
{
    public class SumStatusWatchLUnitDIO : Watchable<StuffLUnitSummaryDIO>
    {
        public XObject SubunitID { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }
    }
}
