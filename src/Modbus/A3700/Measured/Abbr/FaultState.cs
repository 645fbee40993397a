namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary> Fault 발생 여부 </summary>
    public enum FaultState : ushort
    {
        /// <summary>
        /// None is 0, so a default value reports no fault.
        /// </summary>
        None = 0,
        Fault
    }
}
