/*
 * Lazily loads, saves and deletes the shared SettingDataA2700 object. It is kept in an XML file
 * named from the executable path plus SettingFileExtension. Data loads on first access and then
 * returns the same cached instance, which SaveSettings writes out.
 */
using System.IO;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    public class SettingsA2700H
    {
        private static SettingDataA2700 _data;

        public static string SettingFileExtension { get; set; } = ".A2700H.xml";

        public static SettingDataA2700 Data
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
            // When the file is missing, result stays false, so defaults replace whatever _data
            // held before, even a previously loaded object.
            if (File.Exists(file))
                result = Util.XmlSerializer<SettingDataA2700>.TryLoadData(file, out _data);

            if (result == false || _data == null)
                _data = SettingDataA2700.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataA2700>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            try
            {
                // Errors are ignored and _data is left as it is.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
