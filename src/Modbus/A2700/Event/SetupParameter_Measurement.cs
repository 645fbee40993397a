namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// defines enum constants for setup measurement parameters
    /// </summary>
    public enum SetupParameter_Measurement : ushort
    {
        /// <summary>
        /// not described in spec
        /// </summary>
        InvalidType = 0x0000,

        /// <summary>
        /// Defines Measurement  wiring mode.
        /// </summary>
        WiringMode = 0x0001,

        /// <summary>
        /// Defines Measurement -  the primary value of the PT.
        /// </summary>
        PtPrimaryVoltage = 0x0002,

        /// <summary>
        /// Defines Measurement - the secondary value of the PT.
        /// </summary>
        PtSecondaryVoltage = 0x0003,

        /// <summary>
        /// Defines Measurement - the primary voltage reference of the PT.
        /// </summary>
        ReferenceVoltage = 0x0004,

        /// <summary>
        /// Defines Measurement - The minimum secondary measurement input of the voltage supported by Accura 2700 .
        /// </summary>
        MinimumMeasuredSecondaryVoltage = 0x0005,

        /// <summary>
        /// Defines Measurement - The primary value of the CT at the incoming unit.
        /// </summary>
        CtPrimaryCurrentOfIncomingUnit = 0x0006,

        /// <summary>
        /// Defines Measurement - The secondary value of the CT at the incoming unit
        /// </summary>
        CtSecondaryCurrentOfIncomingUnit = 0x0007,

        /// <summary>
        /// Defines Measurement - Current direction of CT at the incoming unit.
        /// </summary>
        CurrentDirectionOfIncomingUnit = 0x0008,

        /// <summary>
        /// Defines Measurement - the reference current for demand power kVA.
        /// </summary>
        ReferencePrimaryCurrent = 0x0009,

        /// <summary>
        /// Defines Measurement - The minimum measurement input of the current valid for the calculation and measurement of the main voltage.
        /// </summary>
        MinimumMeasuredSecondaryCurrent = 0x000a,

        /// <summary>
        /// Defines Measurement - the reference value for TDD.
        /// </summary>
        TddReferenceSelection = 0x000b,

        /// <summary>
        /// Defines Measurement - the calculation method of measurement active power, reactive power, apparent power. This parameter does not apply to the calculation method of FFT power.
        /// </summary>
        PhasePowerCalculationMethod = 0x000c,

        /// <summary>
        /// Defines Measurement - the calculation method of measurement active power, reactive power, apparent power. This parameter does not apply to the calculation method of FFT power.
        /// </summary>
        TotalPowerCalculationMethod = 0x000d,

        /// <summary>
        /// Defines Measurement - power factor sign
        /// </summary>
        PfSign = 0x000e,

        /// <summary>
        /// Defines Measurement - LEAD/LAG value of power factor when current is very small.
        /// </summary>
        PfValueAtNoLoad = 0x000f,

        /// <summary>
        /// Defines Measurement - Demand power type.
        /// </summary>
        DemandPowerSelectionKw = 0x0011,

        /// <summary>
        /// Defines Measurement - the demand sub interval.
        /// </summary>
        DemandSubInterval = 0x0012,

        /// <summary>
        /// Defines Measurement - total number of sub interval.
        /// </summary>
        NumberOfSubInterval = 0x0013,

        /// <summary>
        /// Defines Measurement - motor type.
        /// </summary>
        MotorType = 0x0014,

        /// <summary>
        /// Defines Measurement - this parameter is to select voltage input phase.
        /// </summary>
        VoltagePhaseSelection = 0x0016,

        /// <summary>
        /// Defines Measurement - CT Primary value of motor unit.
        /// </summary>
        CtPrimaryCurrentOfMotorUnit = 0x0017,

        /// <summary>
        /// Defines Measurement - CT secondary value of the motor unit
        /// </summary>
        CtSecondaryCurrentOfMotorUnit = 0x0018,

        /// <summary>
        /// Defines Measurement - Maximum current of the motor to be used for measured current standardization.
        /// </summary>
        FullLoadCurrent = 0x0019,


        /// <summary>
        /// Defines Measurement - Full-load current2 of motor
        /// </summary>
        FullLoadCurrent2 = 0x001A,


        /// <summary>
        /// Defines Measurement - Current direction of CT at the motor unit.
        /// </summary>
        CurrentDirectionOfMotorUnit = 0x001B,

        /// <summary>
        /// Defines Measurement - the minimum measurement input of the current valid for calculation and measurement of power.
        /// </summary>
        MinimumMeasuredCurrent = 0x001C,

        /// <summary>
        /// Defines Measurement - the minimum measurement input of the ZCT valid for calculation and measurement of ground fault.
        /// </summary>
        MinimumMeasuredZctCurrent = 0x001D,

        /// <summary>
        /// Defines Measurement - the level of current to determine that the motor has transitioned from Start to Run.
        /// </summary>
        StartToRunConditionThreshold = 0x001E,

        /// <summary>
        /// Defines Measurement - the time delay from start to RUN condition determination.
        /// </summary>
        StartToRunConditionTimeDelay = 0x001F,
    }
}
