/*
 * Ushort codes with Freq60Hz at 0 and Freq50Hz at 1.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum FrequencyType : ushort
    {
        Freq60Hz    = 0,
        Freq50Hz    = 1,
    }
}
