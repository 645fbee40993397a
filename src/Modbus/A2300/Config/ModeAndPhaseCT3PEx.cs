namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// The register value packs the mode in the high word, the first phase in the low byte and
    /// the second phase (1P2F only) in the byte above it.
    /// </summary>
    public static class ModeAndPhaseCT3PEx
    {
        public static ModeCT3P GetMode(this ModeAndPhaseCT3P it)
        {
            return (ModeCT3P)((uint)it >> 16);
        }

        public static PhaseCT3P GetPhase(this ModeAndPhaseCT3P it)
        {
            return (PhaseCT3P)((uint)it & 0xFF);
        }

        public static PhaseCT3P GetPhase2nd(this ModeAndPhaseCT3P it)
        {
            return (PhaseCT3P)(((uint)it >> 8) & 0xFF);
        }
    }
}
