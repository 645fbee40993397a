namespace LanvoNix.Modbus.A2500.Custom
{
    /// <summary>
    /// Event 의 Source Type 정보입니다.
    /// 통신을 별도로 정의하고 있지 않고, Modbus.A2500.Event.EventSource 를 사용합니다.
    /// </summary>
    public enum CustomEventSourceType
    {
        /// <summary>
        /// Only enum names are given here; the transmitted numbers come from EventSource, as the
        /// summary says.
        /// </summary>
        Voltage,
        Current,
        Power,
        Leakage,
        Etc,
    }
}
