/*
 * Voltage kinds AC 0 and DC 1, matching the VoltageType values.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomExprVoltageType
    {
        AC,
        DC,
    }
}
