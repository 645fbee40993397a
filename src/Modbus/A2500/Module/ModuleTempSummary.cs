/*
 * Temperature summary mode: Highest is 0 and AllTsen is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleTempSummary : ushort
    {
        Highest = 0,
        AllTsen = 1,
    }
}
