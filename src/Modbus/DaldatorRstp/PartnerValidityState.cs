/*
 * Validity flags with Valid and IPValid; Mask adds the bits 0x70000000 to both.
 */
using System;

namespace LanvoNix.Modbus.DaldatorRstp
{
    [Flags]
    public enum PartnerValidityState
    {
        None = 0,
        Valid = 0x0001,
        IPValid = 0x0002,
        Mask = 0x70000003,
    }
}
