/*
 * Ushort codes 0, 4 and 5; the same impedance names are 0 and 1 in ZctImpedance.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum ZctImpedanceCT : ushort
    {
        Default         = 0,
        _1_2kiloOhm     = 4,
        _2_0kiloOhm     = 5,
    }
}
