/*
 * Index codes, not stop-bit counts: _1Bits is 0 and _2Bits is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GatewayStopBits
    {
        _1Bits    = 0,
        _2Bits    = 1,
    }
}
