using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Title rows carry TopMenuMask (values above 65536); the entries are plain numbers.
    /// </summary>
    [Flags]
    public enum MenuTypeA3700 : uint
    {
        None = 0,
        TopMenuMask = 0x10000,

        TopInformation = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopControl = TopMenuMask | 3,

        RingDiagram = 100,

        ModuleSetup = 200,
        DataBackup = 210,

        EventControl = 300,
        ModuleControl = 310,
    }
}
