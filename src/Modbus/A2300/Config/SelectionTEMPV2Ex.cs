using System;

namespace LanvoNix.Modbus.A2300.Config
{
    public static class SelectionTEMPV2Ex
    {
        public static string ToDisplayString(SelectionTEMPV2 it)
        {
            return EnumsA2300Extensions.ToDisplayString(it);
        }

        /// <summary>
        /// The summary selection is the hottest sensor on side A and the coolest on side B.
        /// </summary>
        public static string ToDisplayString(this SelectionTEMPV2 it, bool isSideA)
        {
            if (it == SelectionTEMPV2.TSEN_MaxMin) return isSideA ? "TSEN Max" : "TSEN Min";
            return ToDisplayString(it);
        }
    }
}
