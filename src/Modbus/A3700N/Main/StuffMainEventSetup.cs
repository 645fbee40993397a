/*
 * Settings for the main module's event detection. Properties that share a SectionType value on
 * their Section attribute form one group: dip, three-phase dip, swell, fuse fail, phase open,
 * blackout, SEMI F47, ITIC, IEC 61000 and pickup. Most groups pair an EnableState switch with a
 * NotificationDO output and a NotificationModuleType. The dip and swell groups add a threshold and
 * a hysteresis, and the Dip3 group adds a ratio and a delay time. The class only holds values and
 * has no logic of its own.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class StuffMainEventSetup
	{
        /// <summary>
        /// The dip group is the only one whose members all carry SectionType.Main_Dip. Threshold
        /// and hysteresis are raw ushort values; their units are not defined here.
        /// </summary>
        [Section(SectionType.Main_Dip)]
        public EnableState DipDetection { get; set; }
        [Section(SectionType.Main_Dip)]
        public ushort DipThreshold { get; set; }
        [Section(SectionType.Main_Dip)]
        public ushort DipHysteresis { get; set; }
        [Section(SectionType.Main_Dip)]
        public NotificationDO DipDo { get; set; }
        [Section(SectionType.Main_Dip)]
        public NotificationModuleType DipDoType { get; set; }

        /// <summary>
        /// The Dip3 group uses a ratio and a delay time where the dip and swell groups use a
        /// threshold and a hysteresis.
        /// </summary>
        [Section(SectionType.Main_Dip3)]
        public EnableState Dip3Detection { get; set; }
        [Section(SectionType.Main_Dip3)]
        public ushort Dip3Ratio { get; set; }
        [Section(SectionType.Main_Dip3)]
        public ushort Dip3DelayTime { get; set; }
        [Section(SectionType.Main_Dip3)]
        public NotificationDO Dip3Do { get; set; }
        [Section(SectionType.Main_Dip3)]
        public NotificationModuleType Dip3DoType { get; set; }

        [Section(SectionType.Main_Swell)]
        public EnableState SwellDetection { get; set; }
        [Section(SectionType.Main_Swell)]
        public ushort SwellThreshold { get; set; }
        [Section(SectionType.Main_Swell)]
        public ushort SwellHysteresis { get; set; }
        [Section(SectionType.Main_Swell)]
        public NotificationDO SwellDo { get; set; }
        [Section(SectionType.Main_Swell)]
        public NotificationModuleType SwellDoType { get; set; }

        /// <summary>
        /// The fuse fail, phase open and blackout groups have no tuning values, only the enable
        /// switch and the output settings.
        /// </summary>
        [Section(SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; }
        [Section(SectionType.Main_FuseFail)]
        public NotificationDO FuseFailDo { get; set; }
        [Section(SectionType.Main_FuseFail)]
        public NotificationModuleType FuseFailDoType { get; set; }

        [Section(SectionType.Main_PhaseOpen)]
        public EnableState PhaseOpenDetection { get; set; }
        [Section(SectionType.Main_PhaseOpen)]
        public NotificationDO PhaseOpenDo { get; set; }
        [Section(SectionType.Main_PhaseOpen)]
        public NotificationModuleType PhaseOpenDoType { get; set; }

        [Section(SectionType.Main_Blackout)]
        public EnableState BlackoutDetection { get; set; }
        [Section(SectionType.Main_Blackout)]
        public NotificationDO BlackoutDo { get; set; }
        [Section(SectionType.Main_Blackout)]
        public NotificationModuleType BlackoutDoType { get; set; }

        /// <summary>
        /// The SEMI F47, ITIC and IEC 61000 groups name their switch Mode rather than Detection,
        /// but they keep the same three-property shape.
        /// </summary>
        [Section(SectionType.Main_SemiF47)]
        public EnableState SemiF47Mode { get; set; }
        [Section(SectionType.Main_SemiF47)]
        public NotificationDO SemiF47Do { get; set; }
        [Section(SectionType.Main_SemiF47)]
        public NotificationModuleType SemiF47DoType { get; set; }

        [Section(SectionType.Main_Itic)]
        public EnableState IticMode { get; set; }
        [Section(SectionType.Main_Itic)]
        public NotificationDO IticDo { get; set; }
        [Section(SectionType.Main_Itic)]
        public NotificationModuleType IticDoType { get; set; }

        [Section(SectionType.Main_Iec61000)]
        public EnableState Iec61000Mode { get; set; }
        [Section(SectionType.Main_Iec61000)]
        public NotificationDO Iec61000Do { get; set; }
        [Section(SectionType.Main_Iec61000)]
        public NotificationModuleType Iec61000DoType { get; set; }

        /// <summary>
        /// The pickup group has only its enable switch, with no output or output-type setting.
        /// </summary>
        [Section(SectionType.Main_Pickup)]
        public EnableState PickupDetection { get; set; }

        /// <summary>
        /// WiringMode and the two reference voltage properties carry no Section attribute, unlike
        /// every other property in this class.
        /// </summary>
        public WiringMode WiringMode { get; set; }

        public RefVoltageMode RefVoltageMode { get; set; }
        /// <summary>
        /// RefVoltage is a float, while the thresholds above are ushort.
        /// </summary>
        public float RefVoltage { get; set; }
    }

}
