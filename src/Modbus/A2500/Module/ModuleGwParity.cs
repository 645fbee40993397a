/*
 * Serial parity: None 0, Even 1, Odd 2.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleGwParity : ushort
    {
        None = 0,
        Even = 1,
        Odd = 2,
    }
}
