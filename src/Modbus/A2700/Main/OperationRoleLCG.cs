namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Role of an LCG module in the redundant pair (as EventLCGOperationMode).
    /// </summary>
    public enum OperationRoleLCG : ushort
    {
        Disconnected = 0,
        Active = 1,
        Standby = 2,
        Detect = 4,
    }
}
