/*
 * Digital output command codes: None is 0 and Operate is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDOControl : ushort
    {
        None = 0,
        Operate = 1,
    }
}
