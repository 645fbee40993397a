/*
 * Ushort-backed frequency setting, where 60 Hz is 0 and 50 Hz is 1.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum FrequencyType : ushort
    {
        Freq60Hz = 0,
        Freq50Hz = 1,
    }
}
