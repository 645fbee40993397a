/*
 * DIO parameter codes are mostly implicit, so inserting or moving a member shifts every later
 * code.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_DIO : ushort
    {
        Invalid,

        /// <summary>
        /// Di1 to Di10 take 1 to 10, Do1 to Do4 follow at 11 to 14, and DiPolarity is 15.
        /// </summary>
        Di1FunctionMapping,

        Di2FunctionMapping,

        Di3FunctionMapping,

        Di4FunctionMapping,

        Di5FunctionMapping,

        Di6FunctionMapping,

        Di7FunctionMapping,

        Di8FunctionMapping,

        Di9FunctionMapping,

        Di10FunctionMapping,

        Do1FunctionMapping,

        Do2FunctionMapping,

        Do3FunctionMapping,

        Do4FunctionMapping,

        DiPolarity,

        /// <summary>
        /// The explicit 17 leaves 16 unassigned. Later members count up from here, so Do5 is 22 and
        /// Do13 is 30.
        /// </summary>
        Di11FunctionMapping = 17,

        Di12FunctionMapping,

        Di13FunctionMapping,

        Di14FunctionMapping,

        Di15FunctionMapping,

        Do5FunctionMapping,

        Do6FunctionMapping,

        Do7FunctionMapping,

        Do8FunctionMapping,

        Do9FunctionMapping,

        Do10FunctionMapping,

        Do11FunctionMapping,

        Do12FunctionMapping,

        Do13FunctionMapping,

        /// <summary>
        /// The analog output settings AoSource, AoRangeType, AoHighValue and AoLowValue follow at
        /// 31 to 34.
        /// </summary>
        AoSource,

        AoRangeType,

        AoHighValue,

        AoLowValue,
    }
}
