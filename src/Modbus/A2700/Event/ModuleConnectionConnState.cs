namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Invalid is 0, Connected is 1, Disconnected is 2.
    /// </summary>
    public enum ModuleConnectionConnState : ushort
    {
        Invalid = 0,

        /// <summary>
        /// [Connection OK]
        /// </summary>
        Connected = 1,

        /// <summary>
        /// [Connection Lost]
        /// </summary>
        Disconnected = 2,
    }
}
