/*
 * Byte order sits in the high byte and word order in the low byte, so Byte_LE_Word_LE is 0x0100 |
 * 0x0001.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    public enum MeasGwEndianType : int
    {
        Byte_BE_Word_BE = 0x0000,
        Byte_BE_Word_LE = 0x0001,
        Byte_LE_Word_BE = 0x0100,
        Byte_LE_Word_LE = 0x0101,
    }
}
