using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Shared by the A2700 and A2700 (H) windows; each shows its own list. Title rows carry
    /// TopMenuMask (values above 65536).
    /// </summary>
    [Flags]
    public enum MenuTypeA2700 : uint
    {
        None = 0,
        TopMenuMask = 0x10000,

        TopMeasure = TopMenuMask | 1,
        TopInfo = TopMenuMask | 2,
        TopSetup = TopMenuMask | 3,
        TopControl = TopMenuMask | 4,

        MainInfo = 100,
        UnitInfo = 110,

        MainControlLogic = 200,
        MainNtpSetup = 210,

        MainDataClear = 300,
        UnitMotorControl = 310,

        HullEvent = 1010,
        HullMainSystemSetup = 1200,
        HullMainRS485Setup = 1210,
    }
}
