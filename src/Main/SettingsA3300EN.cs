/*
 * Defines the serialized settings shape for this device and a static holder that loads it lazily
 * from, and saves it to, an XML file beside the executable. SettingDataA3300EN supplies the fields
 * and their defaults. SettingsA3300EN caches one instance in _data, which LoadSettings fills on
 * the first Data read and replaces with GetDefaultSetting when loading fails. SaveSettings writes
 * whatever _data holds at that moment, so edits made through Data are what get persisted.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    /// <summary>
    /// The root element is named SettingData rather than after the class, so the file's root tag
    /// does not depend on this type's name.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3300EN
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool PortCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> DeviceAddressList { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }
        public List<uint> ViewListInvisible { get; set; }

        public List<LanvoNix.Modbus.PortEntry> ConnectionList { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public static SettingDataA3300EN GetDefaultSetting()
        {
            // Range is not assigned here, so default settings carry a null Range, while ViewList
            // starts with the two entries 10 and 200.
            SettingDataA3300EN setting = new SettingDataA3300EN()
            {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                PortCollapsed = false,
                UseSaveAlways = false,
                DeviceAddressList = new List<uint>(),
                ViewList = new List<uint>() { 10, 200 },
                ViewListCollapsed = new List<uint>(),
                ViewListInvisible = new List<uint>(),
                ConnectionList = new List<Modbus.PortEntry>(),
                Append = false,
            };

            return setting;
        }
    }

    public class SettingsA3300EN
    {
        private static SettingDataA3300EN _data;

        /// <summary>
        /// Path.ChangeExtension replaces the executable's last extension with this value, so
        /// changing it before the first Data read changes which file is loaded.
        /// </summary>
        public static string SettingFileExtension { get; set; } = ".A3300EN.xml";

        public static SettingDataA3300EN Data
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

            if (Util.XmlSerializer<SettingDataA3300EN>.TryLoadData(file, out _data) == false || _data == null)
                _data = SettingDataA3300EN.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataA3300EN>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Any deletion error is swallowed, and the cached _data keeps serving Data reads.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
