namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Invalid is 0. Codes 1 to 4 follow the order of the check-error bits 14 to 17 in
    /// MotorProtectionType.
    /// </summary>
    public enum ControlCommandErrorType : ushort
    {
        Invalid = 0,

        /// <summary>
        /// [Start Command Check Fail]
        /// </summary>
        StartCommandCheck = 1,

        /// <summary>
        /// [Missing Allow Start RunCheckBack Signal]
        /// </summary>
        RunCheckBack = 2,

        /// <summary>
        /// [Stop Command Check Fail]
        /// </summary>
        StopCommandCheck = 3,

        /// <summary>
        /// [Missing Allow Stop RunCheckBack Signal]
        /// </summary>
        StopCheckBack = 4,
    }
}
