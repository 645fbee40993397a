/*
 * Two-state ushort switch where Disable is 0 and Enable is 1.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public enum EnableType : ushort
    {
        Disable = 0,
        Enable = 1,
    }
}
