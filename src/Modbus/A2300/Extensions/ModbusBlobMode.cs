/*
 * Two blob directions numbered by order, Read 0 and Write 1.
 */
namespace LanvoNix.Modbus.A2300.Extensions
{
    public enum ModbusBlobMode
    {
        Read,
        Write,
    }
}
