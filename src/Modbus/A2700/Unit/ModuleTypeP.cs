namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Power module (P) of a motor unit.
    /// </summary>
    public enum ModuleTypeP : ushort
    {
        NotConnected = 0,
        A2750PC = 1,
    }
}
