/*
 * Byte and word order combinations coded 0 to 3 in sequence, unlike the split-byte codes of
 * MeasGwEndianType.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwEndianComplex : ushort
    {
        ByteBigWordBig = 0,
        ByteBigWordLittle = 1,
        ByteLittleWordBig = 2,
        ByteLittleWordLittle = 3,
    }
}
