namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Enum of MCU Type
    /// </summary>
    public enum MeasMcuType : ushort
    {
        /// <summary>
        /// Zero is Invalid, so an unread or default value shows as invalid rather than as an AC or
        /// DC unit.
        /// </summary>
        Invalid = 0,

        McuAc = 1,

        McuDc = 2,
    }
}
