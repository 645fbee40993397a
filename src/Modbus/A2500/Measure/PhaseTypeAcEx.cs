namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// PhaseType(A2000 kind)에 대한 확장 메쏘드
    /// </summary>
    public static class PhaseTypeAcEx
    {
        /// <summary>
        /// 화면표시용 문자열
        /// </summary>
        public static string ToDisplayString(this PhaseType it, VoltageType vType)
        {
            // DC has only the three line phases; the AB/BC/CA pairs fall to the default branch and
            // show the enum name.
            if (vType == VoltageType.DC)
            {
                switch (it)
                {
                    case PhaseType.Off: return "Off";
                    case PhaseType.A: return "L1";
                    case PhaseType.B: return "L2";
                    case PhaseType.C: return "L3";
                    default: return it.ToString();
                }
            }
            else
            {
                switch (it)
                {
                    case PhaseType.Off: return "Off";
                    case PhaseType.A: return "A";
                    case PhaseType.B: return "B";
                    case PhaseType.C: return "C";
                    case PhaseType.AB: return "AB";
                    case PhaseType.BC: return "BC";
                    case PhaseType.CA: return "CA";
                    default: return it.ToString();
                }
            }
        }
    }
}
