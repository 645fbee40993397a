/*
 * Ushort update modes Fixed 0, Newest 1 and AutoIncrement 2.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum IndexUpdateType : ushort
    {
        Fixed            = 0,
        Newest           = 1,
        AutoIncrement    = 2,
    }
}
