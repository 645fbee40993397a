/*
 * Ushort energy units, kWh 0 and Wh 1.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum EnergyUnit : ushort
    {
        kWh         = 0,
        Wh          = 1,
    }
}
