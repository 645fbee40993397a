/*
 * Defines the XML-serialized settings for this device and a static holder that lazily loads, saves
 * and deletes them in a file named from the executable path. Data loads on first access through
 * LoadSettings. LoadSettings reads the file only if it exists and otherwise builds defaults, as it
 * also does after a failed or null read. The defaults mark as collapsed every MenuTypeA3500E value
 * above 65536, so that enum decides the initial collapsed set.
 */
using LanvoNix.Menu;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3500E : ISettingDataIp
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

        public static SettingDataA3500E GetDefaultSetting()
        {
            // Cast<uint> unboxes each enum value, which only works when the enum's underlying type
            // is uint. A value of 65537 is kept, while 65536 and anything below is dropped, and
            // the kept values stay in Enum.GetValues order.
            List<uint> defVal = System.Enum.GetValues(typeof(MenuTypeA3500E))
                .Cast<uint>()
                .Where(f => f > 65536u)
                .ToList();

            // Range is left unassigned and so is null in defaults, and Append keeps its false
            // default.
            SettingDataA3500E setting = new SettingDataA3500E()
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

    public class SettingsA3500E
    {
        private static SettingDataA3500E _data;

        public static string SettingFileExtension { get; set; } = ".A3500E.xml";

        public static SettingDataA3500E Data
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
                result = Util.XmlSerializer<SettingDataA3500E>.TryLoadData(file, out _data);

            // A missing file leaves result false, so defaults replace any earlier _data.
            if (result == false || _data == null)
                _data = SettingDataA3500E.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataA3500E>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Delete errors are swallowed and the cached _data is kept, so a later
                // SaveSettings writes the file again.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
