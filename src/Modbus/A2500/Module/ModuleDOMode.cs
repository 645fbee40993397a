/*
 * Digital output modes take implicit values 0 to 3 from member order.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleDOMode : ushort
    {
        Latch,
        PeriodicPulse,
        UncountablePulse,
        CountablePulse,
    }
}
