/*
 * Digital output types: Latch 0, Pulse 1 and EnergyPulse 2.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum TypeDO
    {
        Latch = 0,
        Pulse,
        EnergyPulse
    }
}
