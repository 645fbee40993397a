/*
 * A3700N peak summary layouts as bit flags.
 */
using System;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [Flags()]
    public enum InnerSummaryType
    {
        Phase = 0x01,
        LineToLine = 0x02,
        Maximum = 0x04,
        Minimum = 0x08,
        /// <summary>
        /// 0x04 | 0x08 gives 0x0c, which selects Maximum and Minimum.
        /// </summary>
        MaskPeak = 0x0c,
    }
}
