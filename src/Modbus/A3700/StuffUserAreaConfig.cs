/*
 * Holds one user area string for configuration.
 */
using LanvoNix.Util;

namespace LanvoNix.Modbus.A3700
{
    public class StuffUserAreaConfig
    {
        public string UserArea { set; get; }
    }
}
