namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Code 12 is not used, so SupplyUnderVoltageOfA2750LC is 13.
    /// </summary>
    public enum SelfDiagnosisType : ushort
    {
        Invalid = 0,

        StackUnderflow = 1,

        StackOverflow = 2,

        RamTestError = 3,

        // Parameter TAG invalid
        ParameterTagInvalid = 4,

        // Parameter checksum invalid
        ParameterChecksumInvalid = 5,

        // CAL TAG invalid
        CalibrationTagInvalid = 6,

        // CAL checksum invalid
        CalibrationChecksumInvalid = 7,

        // EEPROM Data TAG invalid
        EepromDataTagInvalid = 8,

        // EEPROM Data checksum invalid
        EepromDateChecksumInvalid = 9,

        EepromWriteFailure = 10,

        FlashWriteFailure = 11,

        /// <summary>
        /// [Supply Under-Voltage of Accura 2750LC]
        /// </summary>
        SupplyUnderVoltageOfA2750LC = 13,

        /// <summary>
        /// [Set Button of Accura 2700D Stuck]
        /// </summary>
        StuckSetButton = 14,

        /// <summary>
        /// [Test/Reset Button of Accura 2750LC Stuck]
        /// </summary>
        StuckTestResetButton = 15,

        /// <summary>
        /// [Local Run1 Button of Accura 2700D Stuck]
        /// </summary>
        StuckRun1Button = 16,

        /// <summary>
        /// [Local Run2 Button of Accura 2700D Stuck]
        /// </summary>
        StuckRun2Button = 17,

        /// <summary>
        /// [Local Stop Button of Accura 2700D Stuck]
        /// </summary>
        StuckStopButton = 18,

        /// <summary>
        /// [Local Remote Button of Accura 2700M Stuck]
        /// </summary>
        StuckLocalRemoteButton = 19,

        /// <summary>
        /// [Esc Button of Accura 2700D Stuck]
        /// </summary>
        StuckEscButton = 20,

        /// <summary>
        /// [Setup Button of Accura 2700D Stuck]
        /// </summary>
        StuckSetupButton = 21,

        /// <summary>
        /// [Event Button of Accura 2700D Stuck]
        /// </summary>
        StuckEventButton = 22,

        /// <summary>
        /// [Enter Button of Accura 2700D Stuck]
        /// </summary>
        StuckEnterButton = 23,

        /// <summary>
        /// [Home Button of Accura 2700D Stuck]
        /// </summary>
        StuckHomeButton = 24,

        /// <summary>
        /// [Back Button of Accura 2700D Stuck]
        /// </summary>
        StuckBackButton = 25,

        A2750LCModuleOver = 26,

        AbnormalConnectionStart = 27,

        AbnormalConnectionEnd = 28,

        /// <summary>
        /// [Inverter/Bypass Button of Accura 2700D Stuck]
        /// </summary>
        StuckInvBpsButton = 29,

        /// <summary>
        /// [Auto/Manual Button of Accura 2700D Stuck]
        /// </summary>
        StuckAutoManualButton = 30,

        /// <summary>
        /// [Local/Remote Button of Accura 2750LC Stuck]
        /// </summary>
        StuckA2750LCLocalRemoteButton = 31,


    }
}
