/*
 * Sign choice with Unsigned at 0, the opposite order from SignType2.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public enum SignType
    {
        Unsigned = 0,
        Signed
    }
}
