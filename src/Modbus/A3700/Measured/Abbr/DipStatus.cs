namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary> 순시전압강하 (F47) 발생 여부 </summary>
    public enum DipStatus : ushort
    {
        /// <summary>
        /// Normal is 0, so a default value reports no dip.
        /// </summary>
        Normal = 0,
        Dip
    }
}
