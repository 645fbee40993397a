/*
 * Operation limit notice level: Caution 1, Alarm 2, Invalid 0.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum OperationLimitNoticeLevel : ushort
    {
        Invalid = 0,

        Caution = 1,

        Alarm = 2,
    }
}
