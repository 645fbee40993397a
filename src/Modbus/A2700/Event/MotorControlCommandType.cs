namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Values are implicit from Invalid 0 (Reset 1, Run1 2 and so on), so member order is the
    /// stored code. They are unrelated to CommandMotorControlType.
    /// </summary>
    public enum MotorControlCommandType : ushort
    {
        Invalid = 0,

        Reset,      // [Reset Command]

        Run1,       // [RUN1]

        Run2,       // [RUN2]

        Stop,       // [STOP]

        Local,      // [Local]

        Remote,     // [Remote]

        Lock,       // [Lock]

        Unlock,     // [Unlock]

        Inverter,   // [Inverter]

        Bypass,     // [Bypass]

        InverterAuto, // [Inverter Auto]

        InverterManual, // [Inverter Manual]
    }
}
