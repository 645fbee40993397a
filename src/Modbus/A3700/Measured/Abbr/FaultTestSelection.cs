namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    public enum FaultTestSelection
    {
        Off = 0,
        Measured,
        Module1,
        Module2,
        Module3,
        Ethernet1,
        Ethernet2,
        Loop,
        NTP,
        Heartbeat,
        /// <summary>
        /// Module4 comes after Heartbeat, so the module numbers are not consecutive values.
        /// </summary>
        Module4,
        Unknown
    }
}
