using System.Collections.Generic;

namespace LanvoNix.Main
{
    /// <summary>
    /// The saved settings every IP model window maps in the same way (FormModel.ReadSettings).
    /// </summary>
    public interface ISettingDataIp
    {
        bool AutoRefresh { get; set; }

        bool MenuCollapsed { get; set; }

        bool AddrCollapsed { get; set; }

        bool UseSaveAlways { get; set; }

        List<uint> IPAddressList { get; set; }

        List<uint> ViewList { get; set; }

        List<uint> ViewListCollapsed { get; set; }
    }
}
