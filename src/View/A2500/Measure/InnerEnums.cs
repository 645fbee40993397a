/*
 * Internal value kinds and measurement domains, plus summary layout flags with masks that group
 * the AC and DC bits.
 */
using System;

namespace LanvoNix.View.A2500.Measure
{
    internal enum InnerValueType
    {
        VoltageLN,
        VoltageLL,
    }

    internal enum InnerDomain
    {
        Voltage,
        Current,
        Leakage,
    }

    [Flags()]
    public enum InnerSummaryType
    {
        Phase = 0x01,
        LineToLine = 0x02,
        DC = 0x04,
        RmsAndReal = 0x08,
        /// <summary>
        /// MaskAC is Phase | LineToLine (0x03) and MaskDC is DC | RmsAndReal (0x0c); AND a value
        /// with a mask to keep only that group.
        /// </summary>
        MaskAC = 0x03,
        MaskDC = 0x0c,
    } 
}
