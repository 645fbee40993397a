/*
 * Stop results: success 0, not initialized 1, already stopped 2.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcResultStopService : ushort
    {
        SUCCESS = 0,
        SERVICE_NOT_INIT = 1,
        ALREADY_STOPPED = 2,
    }
}
