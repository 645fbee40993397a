/*
 * PLC event kinds are coded 1 to 7 with 0 invalid; ToolConnected and ToolDisconnected are 4 and 5.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcEventType : ushort
    {
        Invalid = 0,
        InitService = 1,
        StartService = 2,
        StopService = 3,
        ToolConnected = 4,
        ToolDisconnected = 5,
        LogicUpdate = 6,
        TagUpdate = 7,
    }
}
