namespace LanvoNix.Modbus.A3700N
{
    public enum AnalogOutputModuleType : ushort
    {
        MCU = 0,
        DIO,
        DI,
        DO,
        AI,
        AO,
        A4D2,
        A2D4,
        DC,
        RTD,
        ELD,
    }
}
