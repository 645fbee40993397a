/*
 * Each member is an index 0 to 6, not the baud rate itself; for example, _9600 is 2.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwBaudRate : ushort
    {
        _2400 = 0,
        _4800 = 1,
        _9600 = 2,
        _19200 = 3,
        _38400 = 4,
        _57600 = 5,
        _115200 = 6,
    }
}
