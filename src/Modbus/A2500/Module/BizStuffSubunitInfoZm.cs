/*
 * Reads identity and version data of a ZM sub-unit over Modbus and turns it into a plain record.
 * BizStuffSubunitInfoZm hands out two blocks: a one-word write carrying the module id and a
 * ten-word read. After a caller has run them, MakeStuff passes the read buffer to
 * StuffSubunitInfoZm.From, which picks each field by its position.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public sealed class StuffSubunitInfoZm
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Mounted")]
        public ushort Mounted { get; set; }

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

        /// <summary>
        /// XmlIgnore keeps IPAddress and the fixed Model out of XML serialization. Model has no
        /// setter and always reads "ZM".
        /// </summary>
        [DisplayName("IP Address"), XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("Model"), XmlIgnore]
        public string Model { get => "ZM"; }

        /// <summary>
        /// Fields come from position 0 (mounted), from position 2 onward (serial, via
        /// ToSerialNumber) and positions 5 to 8 (versions). A buffer shorter than nine entries
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static StuffSubunitInfoZm From(ushort id, ushort[] buffer)
        {
            return new StuffSubunitInfoZm
            {
                ModuleID = id,
                Mounted = buffer[0],
                SerialNumber = buffer.ToSerialNumber(2),
                ApplicationVersion = buffer[5],
                BootloaderVersion = buffer[6],
                HardwareRevision = buffer[7],
                PcbVersion = buffer[8],
            };
        }
    }

    public sealed class BizStuffSubunitInfoZm : IBizGetter<StuffSubunitInfoZm>
    {
        private readonly ushort _id;

        private readonly ModbusBlockWrite _wModuleID;

        private readonly ModbusBlockRead _rZmData;

        public BizStuffSubunitInfoZm(ushort id)
        {
            _id = id;
            _wModuleID = new ModbusBlockWrite(0, 1901, 1, new ushort[] { id });
            _rZmData = new ModbusBlockRead(0, 1902, 10);
        }

        /// <summary>
        /// The id write is yielded before the data read, so a caller that runs the blocks in order
        /// sends the id first.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wModuleID;
            yield return _rZmData;
        }

        public StuffSubunitInfoZm MakeStuff() => StuffSubunitInfoZm.From(_id, _rZmData.Buffer);
    }
}
