/*
 * Ushort phase group codes numbered explicitly: A 0, B 1, C 2.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum GroupPhaseType : ushort
    {
        A         = 0,
        B         = 1,
        C         = 2,
    }
}
