/*
 * Lists all six orderings of three phases as ushort codes 0 through 5.
 */
namespace LanvoNix.Modbus
{
    public enum PhaseSelectedSequence : ushort
    {
        _123 = 0,
        _132 = 1,
        _213 = 2,
        _231 = 3,
        _312 = 4,
        _321 = 5
    }
}
