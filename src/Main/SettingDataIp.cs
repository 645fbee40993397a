using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Main
{
    /// <summary>
    /// The fields of the IP models that save nothing more (A2300, A2700, A3700); each keeps its
    /// own type for its settings class.
    /// </summary>
    public class SettingDataIp : ISettingDataIp
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> IPAddressList { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }

        /// <summary>
        /// As for the A3500E: every title row (menu values above 65536) starts collapsed.
        /// </summary>
        protected static T GetDefaultSetting<T>(Type menuType) where T : SettingDataIp, new()
        {
            List<uint> defVal = Enum.GetValues(menuType)
                .Cast<uint>()
                .Where(f => f > 65536u)
                .ToList();

            T setting = new T()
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
