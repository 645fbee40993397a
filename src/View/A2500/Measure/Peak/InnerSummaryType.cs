/*
 * Peak summary layout flags. Maximum and Minimum are added next to the AC and DC groups.
 */
using System;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [Flags()]
    public enum InnerSummaryType
    {
        Phase = 0x01,
        LineToLine = 0x02,
        DC = 0x04,
        RmsAndReal = 0x08,
        Maximum = 0x10,
        Minimum = 0x20,
        MaskAC = 0x03,
        MaskDC = 0x0c,
        /// <summary>
        /// 0x10 | 0x20 gives 0x30, which selects the Maximum and Minimum bits.
        /// </summary>
        MaskPeak = 0x30
    } 
}
