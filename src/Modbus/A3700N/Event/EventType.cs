namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> DI의 Open, Closed => PQ Event와 동일.. mutual exclusive하기 때문에 enum을 갖지 않음 </summary>
    public enum EventType : ushort
    {
        Etc = 0,
        Over,
        Under,

        /// <summary>
        /// Open and Closed start at 100, clear of Etc, Over and Under at 0 to 2.
        /// </summary>
        Open = 100,
        Closed = 101
    }
}
