/*
 * Converts a gateway's serial-port settings between register words and a settings object, and
 * renders each serial enum as display text. BizUnitGwSerialSetup hands all block handling to one
 * ModbusBrickUnitReadWrite built with the module ID and the GW type value. MakeStuff decodes that
 * object's read buffer, and FillData encodes into its write buffer, using the same word positions
 * 0–5.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
    #region Util

    public static class StuffUnitGwSerialSetupEx
    {
        /// <summary>
        /// A value outside the listed cases, such as an undefined number cast from a register, is
        /// shown in quotes using the enum's own ToString, which prints the number when no name
        /// matches; the other serial helpers below work the same way.
        /// </summary>
        public static string ToDisplayString(this ModuleGwBaudRate it)
        {
            switch (it)
            {
                case ModuleGwBaudRate._2400: return "2,400 bps";
                case ModuleGwBaudRate._4800: return "4,800 bps";
                case ModuleGwBaudRate._9600: return "9,600 bps";
                case ModuleGwBaudRate._19200: return "19,200 bps";
                case ModuleGwBaudRate._38400: return "38,400 bps";
                case ModuleGwBaudRate._57600: return "57,600 bps";
                case ModuleGwBaudRate._115200: return "115,200 bps";
                default: return string.Format("'{0}'", it);
            }
        }
        public static string ToDisplayString(this ModuleGwParity it)
        {
            switch (it)
            {
                case ModuleGwParity.None: return "None";
                case ModuleGwParity.Even: return "Even Parity";
                case ModuleGwParity.Odd: return "Odd Parity";
                default: return string.Format("'{0}'", it);
            }
        }
        public static string ToDisplayString(this ModuleGwDataBits it)
        {
            switch (it)
            {
                case ModuleGwDataBits._7Bits: return "7 Bits";
                case ModuleGwDataBits._8Bits: return "8 Bits";
                default: return string.Format("'{0}'", it);
            }
        }
        public static string ToDisplayString(this ModuleGwStopBits it)
        {
            switch (it)
            {
                case ModuleGwStopBits._1Bits: return "1 Bit";
                case ModuleGwStopBits._2Bits: return "2 Bits";
                default: return string.Format("'{0}'", it);
            }
        }
    }

    #endregion Util

    #region StuffUnitGwSerialSetup

    /// <summary>
    /// These defaults apply only to objects created directly, not decoded: 9600 bps, even parity, 8
    /// data bits, 1 stop bit, a timeout of 20 and a delay of 10, in units not stated here.
    /// </summary>
    public class StuffUnitGwSerialSetup
        : IAddress
    {
        [XmlIgnore, Browsable(false)]
        public ModuleType ModuleType { get { return ModuleType.GW; } }

        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwBaudRate BaudRate { get; set; } = ModuleGwBaudRate._9600;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwParity Parity { get; set; } = ModuleGwParity.Even;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwDataBits DataBits { get; set; } = ModuleGwDataBits._8Bits;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwStopBits StopBits { get; set; } = ModuleGwStopBits._1Bits;

        [Section(SectionType.ModuleGw_Serial)]
        public ushort ResponseTimeout { get; set; } = 20;

        [Section(SectionType.ModuleGw_Serial)]
        public ushort RequestDelay { get; set; } = 10;
    }

    public class BizUnitGwSerialSetup :
        IBizGetter<StuffUnitGwSerialSetup>,
        IBizSetter<StuffUnitGwSerialSetup>,
        IBizBackup
    {
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get { return ModuleType.GW; } }

        /// <summary>
        /// The only block holder: read/write sequences and backup/restore all come from this one
        /// object.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwSerial;

        public BizUnitGwSerialSetup(ushort moduleID)
        {
            this.ModuleID = moduleID;
            // Built on base address 4501 together with the module ID and GW type value; this class
            // touches only words 0–5 of its buffers.
            this._rwSerial = new ModbusBrickUnitReadWrite(0, 4501, 8, moduleID, (ushort)this.ModuleType);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwSerial.GetReadBlocks();
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwSerial.GetWriteBlocks();
        }

        /// <summary>
        /// Word order is 0 baud rate, 1 parity, 2 data bits, 3 stop bits, 4 response timeout, 5
        /// request delay. The enum casts are unchecked, so an unknown raw word passes through as an
        /// undefined enum value.
        /// </summary>
        public StuffUnitGwSerialSetup MakeStuff()
        {
            return new StuffUnitGwSerialSetup()
            {
                ModuleID = this.ModuleID,
                BaudRate = (ModuleGwBaudRate)_rwSerial.BlockRead.Buffer[0],
                Parity = (ModuleGwParity)_rwSerial.BlockRead.Buffer[1],
                DataBits = (ModuleGwDataBits)_rwSerial.BlockRead.Buffer[2],
                StopBits = (ModuleGwStopBits)_rwSerial.BlockRead.Buffer[3],
                ResponseTimeout = _rwSerial.BlockRead.Buffer[4],
                RequestDelay = _rwSerial.BlockRead.Buffer[5],
            };
        }

        /// <summary>
        /// Mirrors the word positions in MakeStuff. The two must stay in step, or a read followed
        /// by a write would move values into the wrong fields.
        /// </summary>
        public void FillData(StuffUnitGwSerialSetup data)
        {
            _rwSerial.BlockWrite.Buffer[0] = (ushort)data.BaudRate;
            _rwSerial.BlockWrite.Buffer[1] = (ushort)data.Parity;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)data.DataBits;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)data.StopBits;
            _rwSerial.BlockWrite.Buffer[4] = data.ResponseTimeout;
            _rwSerial.BlockWrite.Buffer[5] = data.RequestDelay;
        }

        /// <summary>
        /// Backup and restore use the same read and write blocks as normal reading and writing.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup() { yield return _rwSerial.BlockRead; }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore() { yield return _rwSerial.BlockWrite; }
    }

    #endregion StuffUnitGwSerialSetup
}
