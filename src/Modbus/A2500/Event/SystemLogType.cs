/*
 * Ushort log kinds from General 0 to Setup 3.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum SystemLogType : ushort
    {
        General = 0,
        Module = 1,
        Communication = 2,
        Setup = 3,
    }
}
