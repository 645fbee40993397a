using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// The phase shown by each voltage (U), current (I) and leakage (Z) phasor; Off marks a channel
    /// that does not exist.
    /// </summary>
    internal class InnerPhaseData
    {
        public PhaseType U1 { get; set; }
        public PhaseType U2 { get; set; }
        public PhaseType U3 { get; set; }
        public PhaseType I1 { get; set; }
        public PhaseType I2 { get; set; }
        public PhaseType I3 { get; set; }
        public PhaseType Z1 { get; set; }
        public PhaseType Z2 { get; set; }
        public PhaseType Z3 { get; set; }

        /// <summary>
        /// The legend text of a phasor: "V A", "I BC", "ZCT"; a feeder module names its feeders
        /// ("I F1") instead of phases.
        /// </summary>
        public static string MakeString(PhaseType phase, InnerDomain domain, bool isFeederModule)
        {
            string prefix;
            switch (domain)
            {
                case InnerDomain.Voltage: prefix = "V"; break;
                case InnerDomain.Current: prefix = "I"; break;
                default: prefix = "ZCT"; break;
            }

            switch (phase)
            {
                case PhaseType.Off: return prefix;
                case PhaseType.Combined: return prefix;
            }

            if (isFeederModule && domain != InnerDomain.Voltage && phase <= PhaseType.C)
                return string.Format("{0} F{1}", prefix, (int)phase);

            return string.Format("{0} {1}", prefix, phase);
        }
    }
}
