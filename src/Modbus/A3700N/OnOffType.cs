/*
 * Ushort-backed switch state, with Off at 0 and On at 1.
 */
namespace LanvoNix.Modbus
{
    public enum OnOffType : ushort
    {
        Off = 0,
        On = 1,
    }
}
