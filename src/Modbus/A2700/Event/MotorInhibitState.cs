using System;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Flags: several inhibit causes can be set at once. For example, FaultTime | StartsLimit is
    /// 0x0009.
    /// </summary>
    [Flags]
    public enum MotorInhibitState : ushort
    {
        Invalid = 0,

        FaultTime = 0x0001,

        PauseTime = 0x0002,

        // tcu level, starts limit
        TcuLevel = 0x0004,

        StartsLimit = 0x0008,

        LC_Disconnection  // [LC Disconnection]       // 0x0010
                    = 0x0010,

        ControlBlockDI    // [Control Block from DI] // 0x0020
                    = 0x0020,

        ControlBlockComm   // Control Block Command   // 0x0040
                    = 0x0040,
    }
}
