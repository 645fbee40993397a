/*
 * Clear commands numbered implicitly from 0: None 0, ClearValues 1, ClearAll 2.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum DcmClearCycleType : ushort
    {
        None        = 0,
        ClearValues,
        ClearAll,
    }
}
