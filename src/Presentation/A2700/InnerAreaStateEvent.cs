/*
 * Caution, Alarm and Fault sit on separate bits, so one value can hold any combination of them.
 */
using System;

namespace LanvoNix.Presentation.A2700
{
    [Flags()]
    public enum InnerAreaStateEvent
    {
        None = 0,
        Caution = 0x0001,
        Alarm = 0x0002,
        Fault = 0x0004
    }
}
