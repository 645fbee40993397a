namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// IO type
    /// </summary>
    public enum IOType : ushort
    {
        A2750P_MODEL, // 15 DI & no AO module
        A2750PC_MODEL, // 15 DI, AO module type
    }
}
