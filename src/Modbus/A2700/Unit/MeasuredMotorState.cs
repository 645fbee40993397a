using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Motor state bits of a unit's measurement: starting (0x01), running (0x02), run end (0x04).
    /// </summary>
    [Flags]
    public enum MeasuredMotorState : ushort
    {
        Stopped = 0,
        Starting = 0x01,
        Running = 0x02,
        RunningEnd = 0x04,
    }
}
