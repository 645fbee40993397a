namespace LanvoNix.Modbus.A2700.Unit
{
    public enum MotorType : ushort
    {
        ThreePhaseMotor = 0,
        SinglePhaseMotor = 1,
    }

    /// <summary>
    /// Voltage phase of a single-phase motor (as Event.PhaseMode).
    /// </summary>
    public enum PhaseType : ushort
    {
        AN = 0,
        BN = 1,
        CN = 2,
        AB = 3,
        BC = 4,
        CA = 5,
    }

    /// <summary>
    /// Voltage phase order of a three-phase motor.
    /// </summary>
    public enum PhaseType3P : ushort
    {
        ABC = 0,
        ACB = 1,
    }

    public static class StuffUnitMeasurementSetupEx
    {
        public static string ToDisplayString(this MotorType it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this PhaseType it)
        {
            return EnumText.Words(it);
        }

        public static string ToDisplayString(this PhaseType3P it)
        {
            return EnumText.Words(it);
        }
    }
}
