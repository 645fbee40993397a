using System;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Flags: a fault on all three phases is 7.
    /// </summary>
    [Flags]
    public enum MotorProtectionPhaseType : ushort
    {
        None = 0,

        /// <summary>
        ///  A Phase
        /// </summary>
        A = 1 << 0,

        /// <summary>
        ///  B Phase
        /// </summary>
        B = 1 << 1,

        /// <summary>
        ///  C Phase
        /// </summary>
        C = 1 << 2,
    }
}
