/*
 * Uint mode codes: bits 16 and up give the group (0 three loads, 1 two, 2 and 3 one load, 4
 * Pwr.Fail), the low bits the phases.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum ModeAndPhaseCT3P : uint
    {
        //  3 Load
        Mode_3Load      = 0x00000,

        //  2 Loads
        Mode_2Load_AC   = 0x10000,
        Mode_2Load_AB   = 0x10001,
        Mode_2Load_BC   = 0x10002,

        // 1 Load
        Mode_1Load_AN   = 0x20000,
        Mode_1Load_BN   = 0x20001,
        Mode_1Load_CN   = 0x20002,
        Mode_1Load_AB   = 0x30000,
        Mode_1Load_BC   = 0x30001,
        Mode_1Load_CA   = 0x30002,

        // Pwr.Fail
        Mode_1P2F_AA    = 0x40000,
        /// <summary>
        /// Low byte holds the first letter, bits 8 to 15 the second, with A=0 B=1 C=2: BC is
        /// 0x40000 + 0x200 + 0x01 = 0x40201.
        /// </summary>
        Mode_1P2F_AB    = 0x40100,
        Mode_1P2F_AC    = 0x40200,

        Mode_1P2F_BA    = 0x40001,
        Mode_1P2F_BB    = 0x40101,
        Mode_1P2F_BC    = 0x40201,

        Mode_1P2F_CA    = 0x40002,
        Mode_1P2F_CB    = 0x40102,
        Mode_1P2F_CC    = 0x40202,
    }

}
