/*
 * Demo modes Off 0, Balance 1 and Unbalance 2.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public enum MainDemoMode
    {
        Off,
        Balance,
        Unbalance,
    }
}
