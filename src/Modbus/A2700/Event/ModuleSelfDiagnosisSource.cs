namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// A2700M is 0, so zero is a real source. The standby units come after the active ones, at 6
    /// and 7.
    /// </summary>
    public enum ModuleSelfDiagnosisSource : ushort
    {
        /// <summary>
        /// [Accura 2700M (Active)]
        /// </summary>
        A2700M = 0,

        /// <summary>
        /// [Accura 2700D]
        /// </summary>
        A2700D = 1,

        /// <summary>
        /// [Accura 2750PC]
        /// </summary>
        A2750PC = 2,

        /// <summary>
        /// [Accura 2750DC]
        /// </summary>
        A2750DC = 3,

        /// <summary>
        /// [Accura 2750LCG (Active)]
        /// </summary>
        A2750LCG = 4,

        /// <summary>
        /// [Accura 2750LC]
        /// </summary>
        A2750LC = 5,

        /// <summary>
        /// [Accura 2700M (Standby)]
        /// </summary>
        StandbyA2700M = 6,

        /// <summary>
        /// [Accura 2750LCG (Standby)]
        /// </summary>
        StandbyA2750LCG = 7,

        SecondaryA2750PC = 8,
    }
}
