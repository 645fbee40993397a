/*
 * Ushort directions ToLeft 0 and ToRight 1, the reverse of CurrentDirection's numbering.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum LoadDirection : ushort
    {
        ToLeft         = 0,
        ToRight        = 1,
    }
}
