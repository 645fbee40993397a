using LanvoNix.Menu;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA2300 : SettingDataIp
    {
        public static SettingDataA2300 GetDefaultSetting()
        {
            return GetDefaultSetting<SettingDataA2300>(typeof(MenuTypeA2300));
        }
    }
}
