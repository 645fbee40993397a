/*
 * Index codes, not bit counts: _7Bits is 0 and _8Bits is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GatewayDataBits
    {
        _7Bits  = 0,
        _8Bits  = 1,
    }
}
