namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> 집합유형과 Enum을 공유하지 않음 </summary>
    public enum CustomEventSourceType
    {
        /// <summary>
        /// Values 1000 to 1100 equal the same-named EventSource members.
        /// </summary>
        Voltage = 1000,
        Current = 1001,
        Power = 1002,
        /// <summary>
        /// The main unit's voltage and frequency, built-in and external input (the custom event
        /// table names them; 1003 to 1006 placed by us).
        /// </summary>
        VoltageBiut = 1003,
        VoltageExt = 1004,
        FrqBiut = 1005,
        FrqExt = 1006,
        Etc = 1100
    }
}
