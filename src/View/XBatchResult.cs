/*
 * Collects the entries that succeeded and failed in a batch; ToString reports successes over
 * total, so 3 successes and 1 failure give "3/4".
 */
namespace LanvoNix.View
{
    using System;
    using System.Collections.Generic;

    public class XBatchResult
    {
        public XBatchResult()
        {
            this.Successful = new List<string>();
            this.Fail = new List<string>();
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}", this.Successful.Count, this.Successful.Count + this.Fail.Count);
        }

        public List<string> Successful { get; set; }

        public List<string> Fail { get; set; }
    }
}
