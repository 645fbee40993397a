/*
 * Values are indexes 0 to 6, not the rates themselves: _9600 is 2, _115200 is 6.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GatewayBaudRate
    {
        _2400   = 0,
        _4800   = 1,
        _9600   = 2,
        _19200  = 3,
        _38400  = 4,
        _57600  = 5,
        _115200 = 6,
    }
}
