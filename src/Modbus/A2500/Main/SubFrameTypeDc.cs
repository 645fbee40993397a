/*
 * Sub-frame choices SubFrame60Hz 0 and SubFrame50Hz 1 by declaration order.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum SubFrameTypeDc
    {
        SubFrame60Hz,
        SubFrame50Hz,
    }
}
