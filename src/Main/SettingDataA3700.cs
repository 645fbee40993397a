using System.Collections.Generic;
using System.Linq;
using LanvoNix.Menu;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3700
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> IPAddressList { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }

        public static SettingDataA3700 GetDefaultSetting()
        {
            // As for the A3500E: every title row (MenuTypeA3700 values above 65536) starts collapsed.
            List<uint> defVal = System.Enum.GetValues(typeof(MenuTypeA3700))
                .Cast<uint>()
                .Where(f => f > 65536u)
                .ToList();

            SettingDataA3700 setting = new SettingDataA3700()
            {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                UseSaveAlways = false,
                IPAddressList = new List<uint>(),
                ViewList = new List<uint>(),
                ViewListCollapsed = defVal,
            };

            return setting;
        }
    }
}
