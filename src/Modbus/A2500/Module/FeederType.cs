/*
 * Codes, as ushort, which AC phase pair or DC line a feeder uses. Both enums use 0 for Off, and
 * the AC enum lists each pair in both orders.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum FeederTypeAc : ushort
    {
        Off = 0,
        AN = 1,
        BN = 2,
        CN = 3,
        AB = 4,
        BC = 5,
        CA = 6,
        NA = 7,
        NB = 8,
        NC = 9,
        BA = 10,
        CB = 11,
        AC = 12
    }

    public enum FeederTypeDc : ushort
    {
        Off = 0,
		L1 = 1,
		L2 = 2,
		L3 = 3
    }
}
