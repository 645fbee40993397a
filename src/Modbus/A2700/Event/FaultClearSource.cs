namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// A2700MResetCommand is 0, so 0 is a real source, not an invalid marker as in the other source
    /// enums.
    /// </summary>
    public enum FaultClearSource : ushort
    {
        A2700MResetCommand = 0,

        /// <summary>
        /// [Reset Command of Accura 2700 D]
        /// </summary>
        A2700DResetCommand = 1,

        /// <summary>
        /// [Test Reset Button of Accura 2750 PC]
        /// </summary>
        A2750PCTestResetButton = 2,

        /// <summary>
        /// [Test Reset Button of Accura 2750 DC]
        /// </summary>
        A2750DCTestResetButton = 3,

        /// <summary>
        /// [Test Reset Button of Accura 2750 LC]
        /// </summary>
        A2750LCTestResetButton = 4,

        /// <summary>
        /// [Reset Command From Remote Network]
        /// </summary>
        RemoteNetResetCommand = 5,

        /// <summary>
        /// [Auto Reset for AutoRestart for Group#1]
        /// </summary>
        AutoResetGroup1 = 6,

        /// <summary>
        /// [Auto Reset for AutoRestart for Group#2]
        /// </summary>
        AutoResetGroup2 = 7,

        /// <summary>
        /// [Auto Reset for AutoRestart for Group#3]
        /// </summary>
        AutoResetGroup3 = 8,

        /// <summary>
        /// [Digital Input for Reset]
        /// </summary>
        DigitalInputForReset = 9,

        /// <summary>
        /// [Emergency Reset]
        /// </summary>
        EmergencyReset = 10,

        /// <summary>
        /// [Test Mode Timeout Reset]
        /// </summary>
        TestModeTimeoutReset = 11,
    }
}
