/*
 * Pairs a serializable settings type with a static holder that keeps one cached copy and persists
 * it as XML next to the executable. Reading Data the first time calls LoadSettings, which
 * deserializes the file only when it exists and otherwise, or when deserializing fails or gives
 * null, uses GetDefaultSetting. Those defaults place in ViewListCollapsed each MenuTypeA3700N
 * value greater than 65536. SaveSettings and RemoveSettings rebuild the file path on every call
 * from SettingFileExtension.
 */
using LanvoNix.Menu;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3700N : ISettingDataIp
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> IPAddressList { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }

        public string MeasRecorder { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public static SettingDataA3700N GetDefaultSetting()
        {
            // Unboxing through Cast<uint> needs the enum's underlying type to be uint. The filter
            // keeps, for example, 65600 and drops 200 or 65536, preserving the order
            // Enum.GetValues returns.
            List<uint> defVal = System.Enum.GetValues(typeof(MenuTypeA3700N))
                .Cast<uint>()
                .Where(f => f > 65536u)
                .ToList();

            // Range is not set, so a default instance has a null Range.
            SettingDataA3700N setting = new SettingDataA3700N()
            {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                UseSaveAlways = false,
                IPAddressList = new List<uint>(),
                ViewList = new List<uint>(),
                ViewListCollapsed = defVal,
                MeasRecorder = "",
            };

            return setting;
        }
    }

    public class SettingsA3700N
    {
        private static SettingDataA3700N _data;

        public static string SettingFileExtension { get; set; } = ".A3700N.xml";

        public static SettingDataA3700N Data
        {
            get
            {
                if (_data == null)
                    LoadSettings();

                return _data;
            }
        }

        public static void LoadSettings()
        {
            bool result = false;

            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            if (File.Exists(file))
                result = Util.XmlSerializer<SettingDataA3700N>.TryLoadData(file, out _data);

            // Without the file, result is still false here, so the defaults overwrite anything
            // previously in _data.
            if (result == false || _data == null)
                _data = SettingDataA3700N.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataA3700N>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Failures are ignored, and the cached object is kept in memory.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
