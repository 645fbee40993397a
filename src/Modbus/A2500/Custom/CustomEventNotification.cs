/*
 * Int flags, one bit per output; LED | Buzzer gives 0x05 and Nothing is 0.
 */
using System;

namespace LanvoNix.Modbus.A2500.Custom
{
    [Flags]
    public enum CustomEventNotification
    {
        Nothing         = 0x00,

        LED             = 0x01,
        Backlight       = 0x02,
        Buzzer          = 0x04,
        DO              = 0x08,
    }
}
