namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Code 1 is not used, so Alarm is 2 and Fault is 3.
    /// </summary>
    public enum ControlCommandNoticeLevel : ushort
    {
        Invalid = 0,

        /// <summary>
        /// MAS - alarm
        /// </summary>
        Alarm = 2,

        /// <summary>
        /// MTF - fault
        /// </summary>
        Fault = 3,
    }
}
