/*
 * Stop bit setting as an index: 0 means one stop bit and 1 means two.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwStopBits : ushort
    {
        _1Bits = 0,
        _2Bits = 1,
    }
}
