namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Event codes of the local control unit (numbered as the unit event types).
    /// </summary>
    public enum LEventType : ushort
    {
        DI = 0x0006,
        DO = 0x0007,
        Setup = 0x0008,
        ModuleConnection = 0x0009,
        SelfDiagnosis = 0x000d,
        DataClear = 0x000f,
        EventReset = 0x0010,
    }
}
