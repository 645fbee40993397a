using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Title rows carry TopMenuMask (values above 65536); the entries are plain numbers.
    /// </summary>
    [Flags]
    public enum MenuTypeA2500 : uint
    {
        None = 0,
        TopMenuMask = 0x10000,

        TopMeasure = TopMenuMask | 1,
        TopInfo = TopMenuMask | 2,
        TopSetup = TopMenuMask | 3,

        MeasuredData = 10,
        MeasuredDataPeak = 20,
        TrendPhasor = 30,

        ModuleStatus = 100,

        CustomEventSetup = 200,
        UnitTempDigitalIOSetup = 210,
        UnitCmSystemSetup = 220,
    }
}
