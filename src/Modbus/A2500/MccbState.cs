/*
 * Ushort states None 0, On 1, Off 2 and Trip 3.
 */
namespace LanvoNix.Modbus.A2500
{
    public enum MccbState : ushort
    {
        None = 0,
        On = 1,
        Off = 2,
        Trip = 3,
    }
}
