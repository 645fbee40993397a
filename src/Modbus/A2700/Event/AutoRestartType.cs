namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Auto Restart Event
    /// </summary>
    public enum AutoRestartType : int
    {
        Invalid = 0,

        PowerOutage = 1,

        PowerRecovery = 2,

        /// <summary>
        /// Auto Restart Successful
        /// </summary>
        AutoRestart = 3,

        
    }
}
