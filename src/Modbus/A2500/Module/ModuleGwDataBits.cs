/*
 * Data bit setting as an index: 0 means 7 bits and 1 means 8.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwDataBits : ushort
    {
        _7Bits = 0,
        _8Bits = 1,
    }
}
