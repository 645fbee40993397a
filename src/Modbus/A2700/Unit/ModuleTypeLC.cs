namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Local control module (LC) of a motor unit.
    /// </summary>
    public enum ModuleTypeLC : ushort
    {
        NotConnected = 0,
        A2750LC = 1,
        A2750LCNew = 2,
    }
}
