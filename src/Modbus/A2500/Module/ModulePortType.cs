/*
 * Ports are bit flags, so PortA | PortB gives 3 for both ports, while 0 is Invalid.
 */
using System;

namespace LanvoNix.Modbus.A2500.Module
{
    [Flags]
    public enum ModulePortType : int
    {
        Invalid = 0,

        PortA = (1 << 0),
        PortB = (1 << 1),
    }
}
