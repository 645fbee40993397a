/*
 * Watchable over StuffLUnitSummaryAI2 that exposes the subunit's SubunitID and twelve AIStatus
 * fields as XObject properties. The fields are numbered 01 to 12 with zero-padded two-digit
 * suffixes.
 */
using LanvoNix.Modbus.A2700.Hull.Summary;

namespace LanvoNix.View.A2700.Hull.Summary
{
    public class SumStatusWatchLUnitAI2 : Watchable<StuffLUnitSummaryAI2>
    {
        /// <summary>
        /// SubunitID is itself an XObject field, watched like the status values.
        /// </summary>
        public XObject SubunitID { get; set; }
        public XObject AIStatus01 { get; set; }
        public XObject AIStatus02 { get; set; }
        public XObject AIStatus03 { get; set; }
        public XObject AIStatus04 { get; set; }
        public XObject AIStatus05 { get; set; }
        public XObject AIStatus06 { get; set; }
        public XObject AIStatus07 { get; set; }
        public XObject AIStatus08 { get; set; }
        public XObject AIStatus09 { get; set; }
        public XObject AIStatus10 { get; set; }
        public XObject AIStatus11 { get; set; }
        public XObject AIStatus12 { get; set; }
    }
}
