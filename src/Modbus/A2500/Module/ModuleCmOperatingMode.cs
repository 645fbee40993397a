/*
 * CM operating mode code: ThreePhase is 0 and OnePhase is 1.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleCmOperatingMode : ushort
    {
        ThreePhase = 0,
        OnePhase = 1,
    }
}
