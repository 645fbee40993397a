namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// Quantity an analog output follows, numbered from 0 in declaration order.
    /// </summary>
    public enum AnalogOutputParam : uint
    {
        No = 0,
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
        KW,
        PF,
        KVAR,
        KVA,
        Frequency,
        UserDefined,
    };
}
