/*
 * Event category codes run without gaps from MotorProtection (0x0001) to ControlLogic (0x0012);
 * hex case, as in 0x000F, does not change the value.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventType : ushort
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 of this enum is not a named member.
        /// </summary>
        MotorProtection = 0x0001,

        MotorStatus = 0x0002,

        StartInhibit = 0x0003,

        ControlCommand = 0x0004,

        ControlModeChange = 0x0005,

        DI = 0x0006,

        DO = 0x0007,

        Setup = 0x0008,

        ModuleConnection = 0x0009,

        RedundancyError = 0x000a,

        ControlCommandError = 0x000b,       // [SRS_Event_ver01.14]

        OperationLimit = 0x000c,           // [SRS_Event_ver01.14]

        SelfDiagnosis = 0x000d,            // [SRS_Event_ver01.14]

        AutoRestart = 0x000e,

        DataClear = 0x000F,                // [SRS_Event_ver01.14]
        
        EventReset = 0x0010,              // [SRS_Event_ver01.14]

        ModuleManagement = 0x0011,

        ControlLogic = 0x0012,

    }
}
