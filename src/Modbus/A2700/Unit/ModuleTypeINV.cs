namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Inverter (INV) or voltage (VOL) module of a motor unit.
    /// </summary>
    public enum ModuleTypeINV : ushort
    {
        NotConnected = 0,
        A2750INV = 1,
        A2750VOL = 2,
    }
}
