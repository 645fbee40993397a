/*
 * Partner flags with NoRstp at 0; Mask holds all three partner flags plus the bits 0x70000000.
 */
using System;

namespace LanvoNix.Modbus.DaldatorRstp
{
    [Flags]
    public enum PartnerType
    {
        NoRstp = 0,
        PointToPointRstp = 0x0010,
        MultiPointRstp = 0x0020,
        Stp = 0x0100,
        Mask = 0x70000130,
    }
}
