/*
 * Codes an open or closed state as a ushort: Open is 0 and Close is 1.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public enum OpenCloseType : ushort
    {
        Open = 0,
        Close = 1
    }
}
