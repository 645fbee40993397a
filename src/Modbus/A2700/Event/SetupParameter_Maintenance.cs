/*
 * Maintenance setup codes are partly implicit; the explicit 4 and 7 leave 3 and 6 unused.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Maintenance : ushort
    {
        Invalid,

        EnergySetRec_kWh,

        EnergySetDel_kWh,

        EnergySetRec_kVARh          = 4,

        EnergySetDel_kVARh,

        /// <summary>
        /// kVAh is 7, so the limit settings that follow count from 8 up to 19 for the last member.
        /// </summary>
        EnergySet_kVAh              = 7,

        FunctionOfMotorOperatingTimeLimit,

        LimitLevelOfMotorOperatingTime,

        FunctionOfMotorNon_OperatingTimeLimit,

        LimitLevelOfMotorNon_OperatingTime,

        FunctionOfStartsCountLimit,

        LimitLevelOfStartsCount,

        /// <summary>
        /// Average starting current settings take 14 to 16 and average starting time settings 17 to
        /// 19.
        /// </summary>
        FunctionOfAverageStartingCurrentLimit,

        LimitLevelOfAverageStartingCurrent,

        MinStartsNumberOfAverageStartingCurrent,

        FunctionOfAverageStartingTimeLimit,

        LimitLevelOfAverageStartingTime,

        MinStartsNumberOfAverageStartingTime,
    }
}
