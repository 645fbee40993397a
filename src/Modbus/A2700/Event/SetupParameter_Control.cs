/*
 * Identifies which control setting a setup change refers to by a fixed hex code. The codes are not
 * contiguous, so a code inside a gap matches no member and Enum.IsDefined returns false for it.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Control : ushort
    {
        /// <summary>
        /// Zero is the invalid code and is also the default value of this enum.
        /// </summary>
        InvalidType                         = 0x0000,

        EmergencyStartFunction              = 0x0001,
        StarterFunction                     = 0x0002,
        StarterTransitionTimeout            = 0x0003,
        StarterControlModeTransfer          = 0x0004,
        StarterFunctionStep1Timeout         = 0x0005,
        StarterFunctionStep1EndThreshold    = 0x0006,
        CtPosition                          = 0x0007,
        StarterControlDirectTransition      = 0x0008,
        /// <summary>
        /// Codes 0x09 to 0x0D have no member, so this entry jumps to 0x0E.
        /// </summary>
        LcConnectionCheckForRunCommand      = 0x000E,
        /// <summary>
        /// Only two of the four permission codes sit here; the Loc-Lop-Loc and Rem-Lop-Loc ones are
        /// at 0x2D and 0x2E.
        /// </summary>
        ControlPermissionInMccLocLopRem     = 0x000F,
        ControlPermissionInMccRemLopRem     = 0x0010,
        StartsLimitFunction                 = 0x0011,
        AllowedStartsNumber                 = 0x0012,
        TimeWindowOfStartsLimit             = 0x0013,
        ControlCmdErrorDiagnosticFunction   = 0x0014,
        /// <summary>
        /// Auto-restart settings occupy 0x15 to 0x18. Code 0x19 is unused, so RemoteResetEnable is
        /// 0x1A.
        /// </summary>
        AutoRestartFunction                 = 0x0015,
        AutoRestartControlEnableTime        = 0x0016,
        AutoRestartControlDisableTime       = 0x0017,
        AutoRestartTimeDelay                = 0x0018,
        RemoteResetEnable                   = 0x001A,

        /// <summary>
        /// Codes 0x1B to 0x20 have no member.
        /// </summary>
        TimeDelayOfAccura2750ControlButton  = 0x0021,

        RunConfirmWindowOfAccura2700D       = 0x0022,
        StopConfirmWindowOfAccura2700D      = 0x0023,
        StopExtensionTime                   = 0x0024,

        InverterSupport                     = 0x0025,
        AutoBypassTransfer                  = 0x0026,
        InverterBypassControlPosition       = 0x0027,
        InverterModeTripFunction            = 0x0028,
        InverterModeAlarmFunction           = 0x0029,

        A2700DLockStatus                    = 0x002A,
        A2750DCLockStatus                   = 0x002B,
        A2750LCLockStatus                   = 0x002C,

        ControlPermissionInMccLocLopLoc     = 0x002D,
        ControlPermissionInMccRemLopLoc     = 0x002E,

        /// <summary>
        /// Timer n has code 0x2E + n; for example, UserDefinedTimer10 is 0x2E + 10 = 0x38.
        /// </summary>
        UserDefinedTimer1                   = 0x002F,
        UserDefinedTimer2                   = 0x0030,
        UserDefinedTimer3                   = 0x0031,
        UserDefinedTimer4                   = 0x0032,
        UserDefinedTimer5                   = 0x0033,
        UserDefinedTimer6                   = 0x0034,
        UserDefinedTimer7                   = 0x0035,
        UserDefinedTimer8                   = 0x0036,
        UserDefinedTimer9                   = 0x0037,
        UserDefinedTimer10                  = 0x0038,

        /// <summary>
        /// Parameter n has code 0x38 + n, continuing straight after the timers: parameter 1 is 0x39
        /// and parameter 10 is 0x42.
        /// </summary>
        ControlLogicParameter1              = 0x0039,
        ControlLogicParameter2              = 0x003A,
        ControlLogicParameter3              = 0x003B,
        ControlLogicParameter4              = 0x003C,
        ControlLogicParameter5              = 0x003D,
        ControlLogicParameter6              = 0x003E,
        ControlLogicParameter7              = 0x003F,
        ControlLogicParameter8              = 0x0040,
        ControlLogicParameter9              = 0x0041,
        ControlLogicParameter10             = 0x0042,
        /// <summary>
        /// Highest defined code is 0x43; any larger value matches no member.
        /// </summary>
        MotorControlBlocking                = 0x0043,
    }
}
