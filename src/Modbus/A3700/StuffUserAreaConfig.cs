using LanvoNix.Modbus.A2400;
using LanvoNix.Util;
using LanvoNix.View.Accura.Util;
using LanvoNix.Localization;

namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// Holds the user area text as a single string.
    /// </summary>
    public class StuffUserAreaConfig
    {
        public string UserArea { set; get; }
    }
}
