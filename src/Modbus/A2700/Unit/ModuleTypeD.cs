namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Display module (D) of a motor unit.
    /// </summary>
    public enum ModuleTypeD : ushort
    {
        NotConnected = 0,
        A2750DC = 1,
        A2750DCH = 2,
    }
}
