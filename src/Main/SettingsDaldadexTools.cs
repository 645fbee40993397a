/*
 * Defines this tool's stored settings and a static holder that loads them lazily from an XML file
 * beside the executable. The settings are collapse flags, a list of uint values and a list of
 * Modbus.PortEntry items. The first Data read runs LoadSettings, which keeps the deserialized
 * object or, on failure or null, a default one. SaveSettings writes the cached object back, and
 * RemoveSettings deletes the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataDaldadexTools
    {
        public bool AddrCollapsed { get; set; }

        public bool PortCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> DeviceAddressList { get; set; }

        public List<LanvoNix.Modbus.PortEntry> ConnectionList { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public static SettingDataDaldadexTools GetDefaultSetting()
        {
            // Range is left unassigned, so it is null in defaults, while Append is set to false
            // explicitly.
            SettingDataDaldadexTools setting = new SettingDataDaldadexTools()
            {
                AddrCollapsed = false,
                PortCollapsed = false,
                UseSaveAlways = false,
                DeviceAddressList = new List<uint>(),
                ConnectionList = new List<Modbus.PortEntry>(),
                Append = false,
            };

            return setting;
        }
    }

    public class SettingsDaldadexTools
    {
        private static SettingDataDaldadexTools _data;

        public static string SettingFileExtension { get; set; } = ".DaldadexTools.xml";

        public static SettingDataDaldadexTools Data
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
            // For example, "Tool.exe" maps to "Tool.DaldadexTools.xml" in the same folder.
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            // The out argument writes straight into _data, and a failed load is then overridden by
            // defaults.
            if (Util.XmlSerializer<SettingDataDaldadexTools>.TryLoadData(file, out _data) == false || _data == null)
                _data = SettingDataDaldadexTools.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            Util.XmlSerializer<SettingDataDaldadexTools>.TrySaveData(file, _data);
        }

        public static void RemoveSettings()
        {
            string file = Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Exceptions from deletion are swallowed, and the cached _data remains for later
                // Data reads.
                File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
