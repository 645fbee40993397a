namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Module Type
    /// </summary>
    public enum ModuleType : ushort
    {
        Unknown = 0,
        A2750P_Type = 1, // 2750P, 2750PC, 2758, 2758 OLO
    }
}
