namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// PQ 커브 종류
    /// </summary>
    public enum PQCurveType
    {
        /// <summary>
        /// International Standard Value
        /// </summary>
        SEMI_F47 = 0,

        /// <summary>
        /// Information Technology Industry Council
        /// </summary>
        ITIC = 1,

        /// <summary>
        /// 복합이벤트(IEC61000-4-11 IE-Class3)
        /// </summary>
        IEC_61000_Class3 = 2,
    }
}
