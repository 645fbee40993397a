/*
 * Holds one shared settings object, read lazily from an XML file beside the executable and written
 * back or deleted on request. The first read of Data runs LoadSettings, and callers edit that
 * cached object before calling SaveSettings.
 */
using System.IO;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    public class SettingsA2300
    {
        private static SettingDataA2300 _data;

        public static string SettingFileExtension { get; set; } = ".A2300.xml";

        public static SettingDataA2300 Data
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
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            // If the read fails or yields null, the type's defaults are used instead.
            if (Util.XmlSerializer<SettingDataA2300>.TryLoadData(file, out _data) == false || _data == null)
                _data = SettingDataA2300.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataA2300>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Delete errors are swallowed and the in-memory object stays, so a later
                // SaveSettings recreates the file.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
