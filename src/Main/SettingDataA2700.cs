using LanvoNix.Menu;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA2700 : SettingDataIp
    {
        public static SettingDataA2700 GetDefaultSetting()
        {
            return GetDefaultSetting<SettingDataA2700>(typeof(MenuTypeA2700));
        }
    }
}
