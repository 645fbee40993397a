/*
 * A3700N summary layouts: phase or line-to-line, as bit flags.
 */
using System;

namespace LanvoNix.View.A3700N.Measure
{
    [Flags()]
    public enum InnerSummaryType
    {
        Phase = 0x01,
        LineToLine = 0x02,
    }
}
