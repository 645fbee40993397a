/*
 * Int codes where AN, BN, CN are 0 to 2 and AB, BC, CA are 3 to 5.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    public enum EventPhaseType
    {
        AN      = 0,
        BN      = 1,
        CN      = 2,
        AB      = 3,
        BC      = 4,
        CA      = 5,
    }
}
