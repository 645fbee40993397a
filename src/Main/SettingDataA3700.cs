using LanvoNix.Menu;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3700 : SettingDataIp
    {
        public static SettingDataA3700 GetDefaultSetting()
        {
            return GetDefaultSetting<SettingDataA3700>(typeof(MenuTypeA3700));
        }
    }
}
