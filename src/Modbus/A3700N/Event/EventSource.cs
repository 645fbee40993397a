namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    ///  집합 유형과 값이 중복되므로 개별 Enum을 갖지 않음
    /// </summary>
    public enum EventSource : ushort
    {
        /// <summary>
        /// Numbers group by hundreds: 100s for dips, swells and curves, 200s for fault conditions,
        /// 300 for Module, and 1000 up as in CustomEventSourceType.
        /// </summary>
        Dip = 100,
        Swell = 101,
        PQCurveF47 = 102,
        PQCurveItic = 103,
        PQCurveIec = 104,
        _3PhaseDip = 105,

        FuseFail = 200,
        PhaseOpen = 201,
        Blackout = 202,
        OverTemperature = 203,

        Module = 300,
        
        Voltage = 1000,
        Current = 1001,
        Power = 1002,
        Etc = 1100,
    }
}
