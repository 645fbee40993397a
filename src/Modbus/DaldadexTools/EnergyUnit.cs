/*
 * Ushort-backed energy unit, where kWh is 0 and Wh is 1.
 */
namespace LanvoNix.Modbus.DaldadexTools
{
    public enum EnergyUnit : ushort
    {
        kWh = 0,
        Wh
    }
}
