/*
 * Gain kinds numbered implicitly by declaration order, from None 0 to ZCTNormal 6.
 */
namespace LanvoNix.Modbus.A2300.Calib
{
    public enum ParameterGainType
    {
        None        = 0,
        Voltage,
        CurrentHigh,
        CurrentMiddle,
        CurrentNormal,
        ZCTHigh,
        ZCTNormal
    }
}
