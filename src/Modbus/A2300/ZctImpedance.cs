/*
 * Ushort codes _1_2kiloOhm 0 and _2_0kiloOhm 1; ZctImpedanceCT uses 4 and 5 for these names.
 */
namespace LanvoNix.Modbus.A2300
{
    public enum ZctImpedance : ushort
    {
        _1_2kiloOhm    = 0,
        _2_0kiloOhm    = 1,
    }
}
