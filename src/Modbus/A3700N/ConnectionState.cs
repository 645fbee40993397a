namespace LanvoNix.Modbus.A3700N
{
    public enum ConnectionState : ushort
    {
        Disconnected = 0,
        ClearID,
        ConflictID,
        Connected,
        Unstable,
    }
}
