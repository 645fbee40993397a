/*
 * Ushort selector where All (3) equals Voltage (1) plus Current (2), though no Flags attribute is
 * set.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum DigitalOutputParamDCM : ushort
    {
        No          = 0,
        Voltage     = 1,
        Current     = 2,
        All         = 3,
    }
}
