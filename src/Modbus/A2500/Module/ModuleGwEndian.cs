/*
 * Single byte-order choice: BigEndian is 0 and LittleEndian is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwEndian : ushort
    {
        BigEndian = 0,
        LittleEndian = 1,
    }
}
