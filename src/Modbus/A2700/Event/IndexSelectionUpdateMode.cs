/*
 * Index update mode: Fixed 0, Newest 1, AutoIncrement 2.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum IndexSelectionUpdateMode : ushort
    {
        Fixed = 0,
        Newest = 1,
        AutoIncrement = 2,
    }
}
