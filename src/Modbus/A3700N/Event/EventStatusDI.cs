namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> Open, Closed 이벤트만 저장하는 PQ Event의 경우.. DI를 표시하는 Enum </summary>
    public enum EventStatusDI : short
    {
        /// <summary>
        /// Open is 0 here, while EventType uses Open 100 and Closed 101.
        /// </summary>
        Open = 0,
        Closed,
    }
}
