namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// The states climb from 0 to 2 as the connection progresses.
    /// </summary>
    public enum ConnectionState : ushort
    {
        /// <summary>
        /// module is disconnected
        /// </summary>
        Disconnected = 0,

        /// <summary>
        /// only module ID is received
        /// </summary>
        Identified = 1,

        /// <summary>
        /// connection is done
        /// </summary>
        Connected = 2,
    }
}
