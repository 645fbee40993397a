/*
 * Sign choice with Signed at 0, the reverse of SignType.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum SignType2
    {
        Signed = 0,
        Unsigned
    }
}
