namespace LanvoNix.Modbus.A2700.Event
{
    // [SRS_Event_ver01.14]
    public enum EventCaptureType : ushort
    {
        /// <summary>
        /// No Capture
        /// </summary>
        NoCapture = 0,

        /// <summary>
        /// Fault/Alarm Capture
        /// </summary>
        FaultAlarm = 1,

        /// <summary>
        /// Start/Stop Capture
        /// </summary>
        StartStop = 2,
    }
}
