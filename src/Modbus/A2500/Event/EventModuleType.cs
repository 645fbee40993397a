/*
 * Ushort module-variant codes. In every member except CMM_3P_60A the high byte is a ModuleType
 * code: CM_3P_100A 0x420 has 0x04 (CM3P) and DCM_500V_80A 0x0D10 has 0x0D (DCM).
 */
using System;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// Within a family the low byte separates variants; where a CM counterpart exists, CMZ is it
    /// plus 1 and CMD plus 2, e.g. CM_1P_60A 0x310, CMZ_1P_60A 0x311, CMD_1P_60A 0x312.
    /// </summary>
    public enum EventModuleType : ushort
    {
        MCU      = 0x0200,

        CM_1P_60A  = 0x310,
        CM_1P_100A = 0x320,
        CM_1P_125A = 0x330,
        CM_1P_250A = 0x340,
        CM_3P_5A   = 0x400,
        CM_3P_60A  = 0x410,
        CM_3P_100A = 0x420,
        CM_3P_125A = 0x430,
        CM_3P_250A = 0x440,
        CM_3P_400A = 0x450,
        CM_3P_630A = 0x460,
        CM_3P_800A = 0x470,

        CMZ_3P_60A   = 0x411,
        CMZ_3P_100A  = 0x421,
        CMZ_3P_125A  = 0x431,
        CMZ_3P_250A  = 0x441,
        CMZ_3P_400A  = 0x451,
        CMZ_3P_800A  = 0x471,

        CMZ_1P_60A   = 0x311,
        CMZ_1P_100A  = 0x321,
        CMZ_1P_125A  = 0x331,
        CMZ_1P_250A  = 0x341,

        CMD_1P_60A   = 0x312,
        CMD_1P_100A  = 0x322,
        CMD_1P_125A  = 0x332,
        CMD_1P_250A  = 0x342,
        CMD_1P_1500A = 0x382,
        CMD_1P_750A  = 0x3C2,

        CMS_1P3F_60A = 0x514,
        CMS_1P2F_60A = 0x614,
        CMS_3P4W_60A = 0x714,

        /// <summary>
        /// Obsolete members raise a compiler warning at each use but keep their codes, so
        /// Enum.IsDefined and ToString still recognise these values.
        /// </summary>
        [Obsolete]
        CMZ_3P_630A  = 0x461,

        [Obsolete]
        CMD_3P_5A    = 0x402,
        [Obsolete]
        CMD_3P_60A   = 0x412,
        [Obsolete]
        CMD_3P_100A  = 0x422,
        [Obsolete]
        CMD_3P_125A  = 0x432,
        [Obsolete]
        CMD_3P_250A  = 0x442,
        [Obsolete]
        CMD_3P_400A  = 0x452,
        [Obsolete]
        CMD_3P_630A  = 0x462,
        [Obsolete]
        CMD_3P_800A  = 0x472,
        [Obsolete]
        CMZ_3P4W_250A= 0x741,
        [Obsolete]
        CMM_3P_60A   = 0x1410,

        TEMP     = 0x0B00,

        [Obsolete]
        GW       = 0x0C00,       // 의미도 없는 값임.

        DCM_50V_80A     = 0x0D00,
        DCM_500V_80A    = 0x0D10,

        [Obsolete]
        DCM_5V_80A      = 0x0D20,
        [Obsolete]
        DCM_50V_200A    = 0x0D30,
        [Obsolete]
        DCM_500V_200A   = 0x0D40,
        [Obsolete]
        DCM_5V_200A     = 0x0D50,
    }
}
