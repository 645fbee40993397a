/*
 * Holds the current-measurement setup of a CM module and supplies display texts for its enums. The
 * extension methods turn four setting enums into short labels. StuffUnitCmMeasSetup is a settable
 * record: identity and rating fields come first, then the measurement settings, grouped by module
 * layout.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class StuffUnitCmMeasSetupEx
    {
        /// <summary>
        /// Each of these methods names two values and otherwise returns the enum's own text in
        /// parentheses. For example, an undefined value 7 gives "(7)", and an unlisted named member
        /// X gives "(X)".
        /// </summary>
        public static string ToDisplayString(this ModuleTddReference it)
        {
            switch (it)
            {
                case ModuleTddReference.TddNominalCurrent: return "Nominal";
                case ModuleTddReference.PeakDemand: return "Peak Demand";
            }

            return $"({it})";
        }

        public static string ToDisplayString(this ModuleCmOperatingMode it)
        {
            switch (it)
            {
                case ModuleCmOperatingMode.ThreePhase: return "3-Phase";
                case ModuleCmOperatingMode.OnePhase: return "1-Phase";
            }

            return $"({it})";
        }

        public static string ToDisplayString(this ModuleAcPhaseSequence it)
        {
            switch (it)
            {
                case ModuleAcPhaseSequence.ABC: return "A-B-C";
                case ModuleAcPhaseSequence.CBA: return "C-B-A";
            }

            return $"({it})";
        }

        public static string ToDisplayString(this ModuleAcZctSubTrend it)
        {
            switch (it)
            {
                case ModuleAcZctSubTrend.Rms: return "RMS";
                case ModuleAcZctSubTrend.Fundamental: return "Fund";
            }

            return $"({it})";
        }
    }

    /// <summary>
    /// XmlIgnore leaves IPAddress, ModuleVoltage, RatingCurrent, Model and FeederType out of XML.
    /// Browsable(false) hides IPAddress and the identity fields other than ModuleID from property
    /// grids.
    /// </summary>
    public class StuffUnitCmMeasSetup : IAddress, IStuff
    {
        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        #region *** IDevice ***
        public ushort ModuleID { get; set; }

        [Browsable(false)]
        public ModuleType ModuleType { get; set; }

        [Browsable(false)]
        public ModuleCmType ModuleTypeCm { get; set; }

        [XmlIgnore, Browsable(false)]
        public VoltageType ModuleVoltage { get; set; }

        [XmlIgnore, Browsable(false)]
        public ushort RatingCurrent { get; set; }
        #endregion

        [XmlIgnore]
        public string Model { get; set; }

        [XmlIgnore]
        public ModuleFeederType FeederType { get; set; }

        /// <summary>
        /// Defaults to 1, and XML deserialization keeps 1 when the element is absent.
        /// </summary>
        public ushort CtRatio { get; set; } = 1;

        public ushort CurrentRated { get; set; }

        public ushort CurrentMinMeasure { get; set; }

        public ModuleTddReference TddReference { get; set; }

        public ushort TddCurrentNominal { get; set; }

        public ModuleLoadDirection LoadDirection { get; set; }

        #region *** 3P4W ***
        public ModuleCmOperatingMode LoadMode { get; set; } // 1 or 3 phase operation

        public ModuleAcPhaseSequence PhaseSequence { get; set; }

        public ModuleAcFeeder Phase1Selection { get; set; }

        public ModuleAcFeeder Phase2Selection { get; set; }

        public ModuleAcFeeder Phase3Selection { get; set; }
        #endregion

        #region *** 1P3F,1P2F ***
        /// <summary>
        /// The 3P4W set and the 1P3F,1P2F set are separate properties, and every instance carries
        /// both whatever its ModuleType.
        /// </summary>
        public ModuleLoadDirection LineDirection { get; set; }

        public ModuleDcFeeder Line1Selection { get; set; }

        public ModuleDcFeeder Line2Selection { get; set; }

        public ModuleDcFeeder Line3Selection { get; set; }
        #endregion

        public ushort ZctMinMeasure { get; set; }

        public ModuleAcZctSubTrend ZctSubtrendType { get; set; }

        public EnableState CapEstimation { get; set; }

        public ushort CapVThreshold { get; set; }

        public ushort CapIThreshold { get; set; }
    }
}
