/*
 * Lists the A3700N main measurement setup fields as XObject auto-properties of a WatchableSmart
 * view over StuffMainMeasurementSetup, grouped into wiring, voltage, current, demand and power
 * settings. The partial class's constructor and CtRatio_PropertyChanged hold its only behaviour.
 * The constructor makes RatedCurrent display-only. The handler uses CurrentPrimary,
 * CurrentSecondary and RatedCurrent to set the upper bound of CurrentReference's ProviderUint
 * converter, then refits CurrentReference to that range.
 */
using LanvoNix.View.Parsers;

using LanvoNix.View;



namespace LanvoNix.View.A3700N.Main
{
    public partial class MainMeasurementSetupWatch : WatchableSmart<LanvoNix.Modbus.A3700N.Main.StuffMainMeasurementSetup>
    {
        public XObject WiringMode
        {
            get; set;
        }

        // Voltage

        public XObject VoltageMinMeasure
        {
            get; set;
        }

        public XObject VoltagePrimary
        {
            get; set;
        }

        public XObject VoltageSecondary
        {
            get; set;
        }

        public XObject RefVoltageMode
        {
            get; set;
        }

        public XObject RefVoltage
        {
            get; set;
        }

        public XObject VoltagePhaseSelection
        {
            get; set;
        }

        public XObject VoltagePolarityA
        {
            get; set;
        }

        public XObject VoltagePolarityB
        {
            get; set;
        }

        public XObject VoltagePolarityC
        {
            get; set;
        }

        // Current

        public XObject CurrentReference
        {
            // When its converter is a ProviderUint, its Maximum is overwritten each time the CT
            // ratio handler runs with both ratio values set.
            get; set;
        }

        /// <summary>
        /// The ratio handler reads this as a boxed UInt32; a null or DBNull value makes the handler
        /// stop.
        /// </summary>
        public XObject CurrentPrimary
        {
            get; set;
        }

        /// <summary>
        /// The ratio handler reads this as a boxed UInt16 and uses it as the divisor of the limit.
        /// </summary>
        public XObject CurrentSecondary
        {
            get; set;
        }

        public XObject CurrentMinMeasure
        {
            get; set;
        }

        public XObject TddNominalCurrent
        {
            get; set;
        }

        public XObject TddReferenceSelection
        {
            get; set;
        }

        public XObject CurrentPhaseSelection
        {
            get; set;
        }

        public XObject CurrentDirectionA
        {
            get; set;
        }

        public XObject CurrentDirectionB
        {
            get; set;
        }

        public XObject CurrentDirectionC
        {
            get; set;
        }

        // Demand

        public XObject DemandSyncMode
        {
            get; set;
        }

        public XObject DemandSubInterval
        {
            get; set;
        }

        public XObject DemandSubIntervalNum
        {
            get; set;
        }

        public XObject DemandPowerType
        {
            get; set;
        }

        public XObject ThermalDemandRespIndex
        {
            get; set;
        }

        // Power

        public XObject PhasePowerCalc
        {
            get; set;
        }

        public XObject TotalPowerCalc
        {
            get; set;
        }

        public XObject PowerFactorSign
        {
            get; set;
        }

        public XObject PowerFactorNoLoad
        {
            get; set;
        }

        public XObject ReactivePowerSign
        {
            get; set;
        }

        public XObject RotatingSequence
        {
            get; set;
        }

        /// <summary>
        /// The constructor sets this display-only. The ratio handler reads it as a boxed UInt16,
        /// defaulting to 5.
        /// </summary>
        public XObject RatedCurrent
        {
            get; set;
        }
    }
}
