/*
 * Builds model names for several module families from their identifying fields, and decodes
 * information about temperature-sensor (TSEN) sub-units read over Modbus. Each of the four
 * StuffUnitInfo subclasses overrides Model and ModelShort, composing text from ModuleType and
 * family-specific ratings. BizStuffSubunitInfoTsen writes a module ID, reads a sensor count and a
 * 60-word data area, and MakeStuff splits that area into 10-word slots that
 * StuffSubunitInfoTsen.From decodes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    #region StuffUnitInfoCommon
    public sealed class StuffUnitInfoCommon : StuffUnitInfo
    {
        public override string Model
        {
            // Both names are simply the ModuleType enum name.
            get { return string.Format("{0}", ModuleType); }
        }

        public override string ModelShort
        {
            get { return string.Format("{0}", ModuleType); }
        }
    }
    #endregion StuffUnitInfoCommon

    #region StuffUnitInfoIO
    public sealed class StuffUnitInfoIO : StuffUnitInfo
    {
        [DisplayName("Main Board Type")]
        public ModuleIOType MainBoardType { get; set; }

        [DisplayName("Extension Board Type")]
        public ushort ExtensionBoardType { get; set; }

        public override string Model
        {
            // The full name joins the module type and main board type with a hyphen, and the short
            // name drops the module type.
            get { return string.Format("{0}-{1}",
                ModuleType, MainBoardType); }
        }

        public override string ModelShort
        {
            get { return string.Format("{0}", MainBoardType); }
        }
    }
    #endregion StuffUnitInfoIO

    #region StuffUnitInfoDcm
    public sealed class StuffUnitInfoDcm : StuffUnitInfo
    {
        [DisplayName("Rating Voltage")]
        public ushort RatingVoltage { get; set; }

        [DisplayName("Rating Current")]
        public ushort RatingCurrent { get; set; }

         public override string Model
        {
            // Ratings are printed as plain numbers; for example, 48 V and 100 A give
            // "DCM-48V-100A".
            get { return string.Format("DCM-{0}V-{1}A",
                RatingVoltage, RatingCurrent); }
        }

        public override string ModelShort
        {
            get { return "DCM"; }
        }
    }
    #endregion StuffUnitInfoDcm

    #region StuffUnitInfoCm
    public sealed class StuffUnitInfoCm : StuffUnitInfo
    {
        [DisplayName("CM Property")]
        public ModuleCmType CMProperty { get; set; }

        [DisplayName("Rating Current")]
        public ushort RatingCurrent { get; set; }

        [DisplayName("Physical Size")]
        public ushort PhysicalSize { get; set; }

        public override string Model
        {
            get
            {
                // A name is built only when CMProperty is a defined ModuleCmType and ModuleType is
                // one of the five CM variants. The variant picks the suffix; for example, CM3P
                // gives "{CMProperty}-3P-{RatingCurrent}A".
                bool validDefinition = System.Enum.IsDefined(typeof(ModuleCmType), CMProperty);
                switch (ModuleType)
                {
                    case ModuleType.CM3P:
                        if (validDefinition) return string.Format("{0}-3P-{1}A", CMProperty, RatingCurrent);
                        break;
                    case ModuleType.CM1P:
                        if (validDefinition) return string.Format("{0}-1P-{1}A", CMProperty, RatingCurrent);
                        break;
                    case ModuleType.CM1P3F:
                        if (validDefinition) return string.Format("{0}-1P3F-{1}A", CMProperty, RatingCurrent);
                        break;
                    case ModuleType.CM1P2F:
                        if (validDefinition) return string.Format("{0}-1P2F-{1}A", CMProperty, RatingCurrent);
                        break;
                    case ModuleType.CM3P4W:
                        if (validDefinition) return string.Format("{0}-3P4W-{1}A", CMProperty, RatingCurrent);
                        break;
                }

                // Reached for an undefined CMProperty or for a ModuleType that is not a CM
                // variant. The X format on an enum prints its underlying value in hex.
                return string.Format("Unknown (0x{0:X})", CMProperty);
            }
        }

        public override string ModelShort
        {
            get
            {
                // Same rule as Model without the current rating, but the fallback is a plain
                // "Unknown" with no value shown.
                bool validDefinition = System.Enum.IsDefined(typeof(ModuleCmType), CMProperty);
                switch (ModuleType)
                {
                    case ModuleType.CM3P:
                        if (validDefinition) return string.Format("{0}-3P", CMProperty);
                        break;
                    case ModuleType.CM1P:
                        if (validDefinition) return string.Format("{0}-1P", CMProperty);
                        break;
                    case ModuleType.CM1P3F:
                        if (validDefinition) return string.Format("{0}-1P3F", CMProperty);
                        break;
                    case ModuleType.CM1P2F:
                        if (validDefinition) return string.Format("{0}-1P2F", CMProperty);
                        break;
                    case ModuleType.CM3P4W:
                        if (validDefinition) return string.Format("{0}-3P4W", CMProperty);
                        break;
                }

                return "Unknown";
            }
        }
    }
    #endregion StuffUnitInfoCm

    #region StuffSubunitInfoTsen
    public sealed class StuffSubunitInfoTsen
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Tsen ID")]
        public ushort TsenID { get; set; }

        [DisplayName("Validity")]
        public ushort Validity { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }

        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [DisplayName("PCB Version")]
        public ushort PcbVersion { get; set; }

        [DisplayName("IP Address"), XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("Model"), XmlIgnore]
        public string Model { get { return "TSEN"; } }

        /// <summary>
        /// One 10-word slot holds: word 0 validity, word 1 TSEN ID, the serial number decoded from
        /// word 2 onward, then words 5–8 for the two versions, hardware revision and PCB version.
        /// Word 9 is not read, and a buffer shorter than 9 words makes the indexing throw.
        /// </summary>
        public static StuffSubunitInfoTsen From(ushort id, ushort[] buffer)
        {
            return new StuffSubunitInfoTsen()
            {
                ModuleID = id,
                Validity = buffer[0],
                TsenID = buffer[1],
                SerialNumber = buffer.ToSerialNumber(2),
                ApplicationVersion = buffer[5],
                BootloaderVersion = buffer[6],
                HardwareRevision = buffer[7],
                PcbVersion = buffer[8],
            };
        }
    }
    #endregion StuffSubunitInfoTsen

    #region BizStuffSubunitInfoTsen
    public sealed class BizStuffSubunitInfoTsen :
        IBizGetter<List<StuffSubunitInfoTsen>>
    {
        private readonly ushort _id;
        /// <summary>
        /// The module ID is written to 1901, the count is read from 1902, and the sensor data is
        /// read from 1904 as 60 words, which is six slots of 10 words.
        /// </summary>
        private readonly ModbusBlockWrite _wModuleID;
        private readonly ModbusBlockRead _rTsenCount;
        private readonly ModbusBlockRead _rTsenData;

        public BizStuffSubunitInfoTsen(ushort id)
        {
            _id = id;
            _wModuleID = new ModbusBlockWrite(0, 1901, 1, new ushort[] { id });
            _rTsenCount = new ModbusBlockRead(0, 1902, 1);
            _rTsenData = new ModbusBlockRead(0, 1904, 60);
        }

        /// <summary>
        /// The ID write is yielded before the two reads.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wModuleID;
            yield return _rTsenCount;
            yield return _rTsenData;
        }

        public List<StuffSubunitInfoTsen> MakeStuff()
        {
            ushort count = this._rTsenCount.Buffer[0];
            if (count < 0) count = 0;
            // Clamped to 6 because the 60-word read holds only six 10-word slots. For example, a
            // count of 9 gives 6 entries and a count of 0 gives an empty list.
            if (count > 6) count = 6;

            var stuffs = new List<StuffSubunitInfoTsen>();
            for (int i = 0; i < count; i++)
                stuffs.Add(StuffSubunitInfoTsen.From(_id, _rTsenData.Buffer.Skip(i * 10).Take(10).ToArray()));
            return stuffs;
        }
    }
    #endregion BizStuffSubunitInfoTsen
}
