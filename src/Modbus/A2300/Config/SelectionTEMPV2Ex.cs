using System;

namespace LanvoNix.Modbus.A2300.Config
{
    public static class SelectionTEMPV2Ex
    {
        public static string ToDisplayString(SelectionTEMPV2 it)
        {
            return EnumsA2300Extensions.ToDisplayString((Enum)it);
        }
    }
}
