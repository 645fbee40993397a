/*
 * Output polarity by implicit numbering: Normal is 0 and Reverse is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDOPolarity : ushort
    {
        Normal,
        Reverse,
    }
}
