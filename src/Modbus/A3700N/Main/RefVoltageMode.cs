/*
 * Main reference voltage mode, LL 0 and LN 1, the same values as EventRefVoltageMode.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum RefVoltageMode
    {
        LL = 0,
        LN
    }
}
