namespace LanvoNix.Modbus.A2500.Measure
{
    public static class MeasModuleTypeEx
    {
        /// <summary>
        /// The module's type name, with the phase use for the CM types that have two.
        /// </summary>
        public static string ToDisplayString(this MeasModuleType it)
        {
            switch (it)
            {
                case MeasModuleType.MCU: return "Main";
                case MeasModuleType.CM1P_OnePhase: return "CM1P";
                case MeasModuleType.CM3P_ThreePhase: return "CM3P (3-Phase)";
                case MeasModuleType.CM3P_OnePhase: return "CM3P (1-Phase)";
                case MeasModuleType.CMZ1P_OnePhase: return "CMZ1P";
                case MeasModuleType.CMZ3P_ThreePhase: return "CMZ3P (3-Phase)";
                case MeasModuleType.CMZ3P_OnePhase: return "CMZ3P (1-Phase)";
                case MeasModuleType.CMD1P_OnePhase: return "CMD1P";
                case MeasModuleType.CMD3P_OnePhase: return "CMD3P (1-Phase)";
                case MeasModuleType.CMS1P3F_OnePhase: return "CMS1P3F";
                case MeasModuleType.CMS1P2F_OnePhase: return "CMS1P2F";
                case MeasModuleType.CMS3P4W_ThreePhase: return "CMS3P4W";
                case MeasModuleType.Invalid: return "Invalid";
                default: return it.ToString();
            }
        }
    }
}
