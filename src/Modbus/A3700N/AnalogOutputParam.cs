namespace LanvoNix.Modbus.A3700N
{
    public enum AnalogOutputParam : ushort
    {
        None = 0,
        VoltageA,
        VoltageB,
        VoltageC,
        Voltage_LN_Average,
        VoltageAB,
        VoltageBC,
        VoltageCA,
        Voltage_LL_Average,
        CurrentA,
        CurrentB,
        CurrentC,
        CurrentAverage,
        ActivePower,
        ReactivePower,
        ApparentPower,
        PF,
        Frequency,
    }
}
