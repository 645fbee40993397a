namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// Operation state of an IO module (as ModuleOperationState).
    /// </summary>
    public enum OperStateLIO : ushort
    {
        Unidentified = 0,
        Bootloader = 1,
        Booted = 2,
        Configured = 3,
        Stable = 4,
    }

    public static class StuffLUnitInfoLIOEx
    {
        public static string ToDisplayString(this OperStateLIO it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this ModuleTypeLIO it)
        {
            return EnumText.Words(it);
        }
    }
}
