/*
 * Bit flags, so LED, Backlight, Buzzer and DO can be combined; Nothing is zero.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Event
{
    [Flags]
    public enum CustomEventNotification
    {
        Nothing = 0,
        LED = 0x0001,
        Backlight = 0x0002,
        Buzzer = 0x0004,
        DO = 0x0008,
    }
}
