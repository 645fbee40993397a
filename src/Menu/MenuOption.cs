using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// How a menu entry's screen is shown, and which authority levels see it. An entry with no
    /// authority flag is shown at every level.
    /// </summary>
    [Flags]
    public enum MenuOption : uint
    {
        None = 0,
        FixedHeight = 0x01,
        SingleIPAddr = 0x02,
        CanPopupFixed = 0x04,

        Administrator = 0x100,
        Distributor = 0x200,
        Developer = 0x400,
        AdministratorAbove = Administrator | Distributor | Developer,
    }
}
