namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Properties that share a Section attribute are written together as one unit.
    /// </summary>
    public sealed class StuffMainEventSetup
    {
        [Section(SectionType.Main_Dip)]
        public EnableState DipDetection { get; set; }

        [Section(SectionType.Main_Dip)]
        public ushort DipThreshold { get; set; }

        [Section(SectionType.Main_Dip)]
        public ushort DipHysteresis { get; set; }

        [Section(SectionType.Main_Swell)]
        public EnableState SwellDetection { get; set; }

        [Section(SectionType.Main_Swell)]
        public ushort SwellThreshold { get; set; }

        [Section(SectionType.Main_Swell)]
        public ushort SwellHysteresis { get; set; }

        [Section(SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; }

        [Section(SectionType.Main_PhaseMissing)]
        public EnableState PhaseMissingDetection { get; set; }

        [Section(SectionType.Main_SemiF47)]
        public EnableState SemiF47Mode { get; set; }

        [Section(SectionType.Main_Itic)]
        public EnableState IticMode { get; set; }

        [Section(SectionType.Main_Iec61000)]
        public EnableState Iec61000Mode { get; set; }

        [Section(SectionType.Main_Transient)]
        public EnableState TransientDetection { get; set; }

        [Section(SectionType.Main_Transient)]
        public uint TransientLevel { get; set; }

        /// <summary>
        /// These two carry no Section attribute, so no section list can select them on their own.
        /// </summary>
        public RefVoltageModeAc RefVoltageMode { get; set; }

        public float RefVoltage { get; set; }
    }
}
