using System;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Flags over a uint. Bit 5 is not used, so TcuLevel is bit 6.
    /// </summary>
    [Flags]
    public enum NotReadyOther : uint
    {
        StartCommandCheck = 1 << 0,

        RunCheckBack = 1 << 1,

        StopCommandCheck = 1 << 2,

        StopCheckBack = 1 << 3,

        /// <summary>
        /// TCU-Fault Time and TCU-Fault DO Inhibit Time have remaining time.
        /// </summary>
        TcuFaultTime = 1 << 4,

        /// <summary>
        /// TCU-Level Remaining and TCU-Level DO Inhibit Time have remaining time.
        /// </summary>
        TcuLevel = 1 << 6,

        /// <summary>
        /// Start limit timing is lower than the specified Start limit.
        /// </summary>
        LimitStartNum = 1 << 7,

        /// <summary>
        /// Accura 2750LC is disconnected.
        /// </summary>
        LCNoConnection = 1 << 8,

        /// <summary>
        /// Control Mode is Local Close
        /// </summary>
        LCSafetyLock = 1 << 9,

        /// <summary>
        /// Control Mode is ControlModeOff
        /// </summary>
        ControlModeOff = 1 << 10,

        /// <summary>
        /// [DO Assignment conflict]
        /// </summary>
        DOAssignmentError = 1 << 11,

        /// <summary>
        /// [Control Logic Parsing Error]
        /// </summary>
        ControlLogicParsingError = 1 << 12,

        /// <summary>
        /// [Control Logic Not Ready]
        /// </summary>
        ControlLogicNotReady = 1 << 13,
    }
}
