namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// How a start or stop command is passed to the contactor.
    /// </summary>
    public enum TransferMode : ushort
    {
        Pulse = 0,
        Level = 1,
    }

    /// <summary>
    /// Where the current transformer sits for a two-step starter.
    /// </summary>
    public enum CtPosition : ushort
    {
        Line = 0,
        Motor = 1,
    }

    /// <summary>
    /// How a control command is checked.
    /// </summary>
    public enum DiagnosticType : ushort
    {
        NotUsed = 0,
        Alarm = 1,
        Fault = 2,
    }

    /// <summary>
    /// Which button selects the inverter (bypass control position).
    /// </summary>
    public enum InverterSelector : ushort
    {
        LC = 0,
        DC = 1,
        DI = 2,
    }

    public enum InverterFaultType : ushort
    {
        NotUsed = 0,
        Trip = 1,
    }

    public enum InverterAlarmType : ushort
    {
        NotUsed = 0,
        Alarm = 1,
    }
}
