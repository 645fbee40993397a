/*
 * Module ID connection states 0 to 4 use the same numbering as ShapeConnect.
 */
namespace LanvoNix.Modbus.A2700
{
    public enum ModuleConnectionState : ushort
    {
        Disconnected = 0,

        IDClear = 1,

        IDInvalid = 2,

        IDConflict = 3,

        IDUnique = 4,
    }
}
