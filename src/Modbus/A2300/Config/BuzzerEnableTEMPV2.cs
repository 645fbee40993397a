/*
 * Buzzer setting in a ushort where Both (3) is numerically Button (1) plus Alarm (2).
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum BuzzerEnableTEMPV2 : ushort
    {
        Disable         = 0,
        Button          = 1,
        Alarm           = 2,
        Both            = 3,
    }
}
