using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One meter's gateway read: the serial settings of each gateway module and its channel rows.
    /// </summary>
    public class InnerConfigGW
    {
        public List<ConfigGW> Base { get; set; }
        public List<ConfigGWChannelInterim> Channels { get; set; }
    }
}
