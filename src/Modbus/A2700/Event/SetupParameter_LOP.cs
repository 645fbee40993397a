/*
 * LOP setup codes are numbered 0 to 7 by member order; the buzzer settings are 5 to 7.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_LOP : ushort
    {
        Invalid,

        Run1LedColor,

        Run2LedColor,

        StopLedColor,

        TestResetLedColor,

        BuzzerFunction,

        BuzzerPeriod,

        BuzzerOnTime,
    }
}
