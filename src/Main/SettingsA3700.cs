/*
 * Keeps one process-wide settings object, stored as XML in a file beside the executable. Data
 * loads it on first read. LoadSettings falls back to defaults when loading fails or yields null,
 * and SaveSettings writes whatever _data currently holds.
 */
using System.IO;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.Main
{
    public class SettingsA3700
    {
        /// <summary>
        /// Replaces the executable's extension, so app.exe maps to app.A3700.xml; set it before
        /// first access to redirect all three file operations.
        /// </summary>
        public static string SettingFileExtension { get; set; } = ".A3700.xml";
        private static SettingDataA3700 _data = null;
        public static SettingDataA3700 Data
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
            var settingFilePath = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            // Success alone is not enough, because a loaded null also falls through to defaults.
            if (XmlSerializer<SettingDataA3700>.TryLoadData(settingFilePath, out _data))
                if (_data != null)
                    return;
            _data = SettingDataA3700.GetDefaultSetting();
        }
        public static void SaveSettings()
        {
            var settingFilePath = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            XmlSerializer<SettingDataA3700>.TrySaveData(settingFilePath, _data);
        }
        public static void RemoveSettings()
        {
            var settingFilePath = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Any deletion error is swallowed, so a failed removal goes unreported.
                File.Delete(settingFilePath);
            }
            catch
            { }
        }
    }
}
