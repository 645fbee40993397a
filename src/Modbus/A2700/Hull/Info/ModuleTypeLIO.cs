namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// IO module of the local control unit: digital in/out (DIO) or two analog inputs (AI2).
    /// </summary>
    public enum ModuleTypeLIO : ushort
    {
        None = 0,
        DIO = 1,
        AI2 = 2,
    }
}
