namespace LanvoNix.Modbus.A3700.Measured
{
    /// <summary>
    /// Type word of an I/O module slot. The codes are the module wire codes of
    /// AnalogOutputModuleType (one byte, so they compare with the low byte of a header word).
    /// None is an empty slot, INVALID a slot whose module is not usable.
    /// </summary>
    public enum ModuleTypeInfo : ushort
    {
        None = 0,
        RTD = 0x10,
        DIO = 0x11,
        DI = 0x12,
        DO = 0x13,
        AI = 0x21,
        A4D2 = 0x31,
        AO = 0x32,
        A2D4 = 0x33,
        DC = 0x43,
        ELD = 0x62,
        INVALID = 0xFF,
    }
}
