/*
 * Maps a gateway's 60-channel data-block table between a 302-word Modbus register area and
 * per-channel settings objects, and adds display helpers for function codes and endianness. On the
 * read side, GetBlocksRead lists the blocks to run, and MakeStuff then unpacks the _rDataBlock
 * buffer into one StuffUnitGwDataBlockSetup per channel. On the write side, FillData stores the
 * settings into write blocks, so it has to run before the blocks from GetBlocksWrite are sent;
 * that sequence ends with the apply write. In full mode every channel is packed into one shared
 * 302-word buffer. In differential mode one 5-word write is built per supplied channel, plus an
 * optional header write.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    #region Util

    public static class StuffUnitGwDataBlockSetupEx
    {
        /// <summary>
        /// Renders the function code in hex. Func16 becomes "0x10" because 16 decimal is 0x10, and
        /// any value outside the six listed cases gives "Invalid".
        /// </summary>
        public static string ToDisplayString(this ModuleGwFuncCode it)
        {
            switch (it)
            {
                case ModuleGwFuncCode.Func01: return "0x01";
                case ModuleGwFuncCode.Func02: return "0x02";
                case ModuleGwFuncCode.Func03: return "0x03";
                case ModuleGwFuncCode.Func04: return "0x04";
                case ModuleGwFuncCode.Func06: return "0x06";
                case ModuleGwFuncCode.Func16: return "0x10";
            }
            return "Invalid";
        }
        /// <summary>
        /// Clamps a possibly raw function code to one of the six supported codes. Anything else,
        /// such as an undefined number cast from a register word, becomes Func03.
        /// </summary>
        public static ModuleGwFuncCode FitToRange(this ModuleGwFuncCode it)
        {
            switch (it)
            {
                case ModuleGwFuncCode.Func01: return it;
                case ModuleGwFuncCode.Func02: return it;
                case ModuleGwFuncCode.Func03: return it;
                case ModuleGwFuncCode.Func04: return it;
                case ModuleGwFuncCode.Func06: return it;
                case ModuleGwFuncCode.Func16: return it;
            }
            return ModuleGwFuncCode.Func03;
        }

        /// <summary>
        /// Unknown values show their number as at least two hex digits; for example, a raw 5 gives
        /// "Invalid (0x05)".
        /// </summary>
        public static string ToDisplayString(this ModuleGwEndian it)
        {
            switch (it)
            {
                case ModuleGwEndian.BigEndian: return "Big";
                case ModuleGwEndian.LittleEndian: return "Little";
            }
            return string.Format("Invalid (0x{0:X2})", (ushort)it);
        }
    }

    #endregion Util

    #region StuffUnitGwDataBlockSetup

    /// <summary>
    /// One channel's settings, unpacked from five consecutive registers. IPAddress and ModuleID are
    /// kept out of XML serialization.
    /// </summary>
    public class StuffUnitGwDataBlockSetup
        : IAddress
    {
        /// <summary>
        /// 60 channels of 5 words each fill 300 words, and the two header words in front of them
        /// give the 302-word length used by the read and write blocks.
        /// </summary>
        public const int BLOCK_COUNT = 60;
        public const int BLOCK_SIZE = 5;

        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlIgnore]
        public ushort ModuleID { get; set; }

        // Device Info
        public ushort ChannelID { get; set; }
        public EnableState Enable { get; set; }
        public byte DeviceAddress { get; set; }
        public ModuleGwFuncCode FuncCode { get; set; }
        public ushort RequestAddress { get; set; }

        public ushort BitLength { get; set; }

        public ModuleGwDataType DataType { get; set; }
        public ModuleGwEndian EndianForByte { get; set; }
        public ModuleGwEndian EndianForWord { get; set; }
    }

    /// <summary>
    /// Snapshot of the whole table: Validity comes from word 0 of the area and DataBlocks holds one
    /// entry per channel. ModuleType is fixed to GW and hidden from property grids and XML.
    /// </summary>
    public class StuffUnitGwDataBlockSetupMerged
    {
        [XmlIgnore]
        [Browsable(false)]
        public ModuleType ModuleType { get { return ModuleType.GW; } }

        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public ushort Validity { get; set; }

        // Device Info
        public List<StuffUnitGwDataBlockSetup> DataBlocks
            { get; set; } = new List<StuffUnitGwDataBlockSetup>();
    }

    public class BizUnitGwDataBlockSetupMerged :
        IBizGetter<StuffUnitGwDataBlockSetupMerged>,
        IBizSetter<StuffUnitGwDataBlockSetupMerged>,
        IBizBackup
    {
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get { return ModuleType.GW; } }
        /// <summary>
        /// Chooses between rewriting the whole 302-word area and writing only the channels passed
        /// to FillData; it can only be set through the constructor.
        /// </summary>
        public bool UseDifferential { get; private set; } = false;

        private readonly ModbusBlockWrite _wSetID;
        private readonly ModbusBlockRead _rFetch;
        private readonly ModbusBlockRead _rDataBlock;
        private readonly ModbusBlockWrite _wDataBlock;
        private readonly ModbusBlockWrite _wApply;

        /// <summary>
        /// Per-channel writes built by FillData_Differential. The list is cleared and rebuilt on
        /// each differential fill and stays empty in full mode.
        /// </summary>
        private readonly List<ModbusBlockWrite> _wDataBlockList;

        public BizUnitGwDataBlockSetupMerged(ushort id, bool useDifferential = false)
        {
            this.ModuleID = id;
            this.UseDifferential = useDifferential;
            // 4501 receives the module ID, 4502 is read as one word and later written with the GW
            // type value, and the table area starts at 4509.
            this._wSetID = new ModbusBlockWrite(0, 4501, new ushort[] { id });
            this._rFetch = new ModbusBlockRead(0, 4502, 1);
            this._rDataBlock = new ModbusBlockRead(0, 4509, 302);
            this._wDataBlock = new ModbusBlockWrite(0, 4509, 302);
            this._wApply = new ModbusBlockWrite(0, 4502, new ushort[] { (ushort)this.ModuleType });

            this._wDataBlockList = new List<ModbusBlockWrite>();
        }

        /// <summary>
        /// Blocks come back in this order: the module ID write, the one-word read at 4502, then the
        /// full table read that MakeStuff decodes.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return new IModbusBlock[]
            {
                _wSetID,
                _rFetch,
                _rDataBlock,
            };
        }

        /// <summary>
        /// Lazy iterator: _wDataBlockList is only read while the sequence is enumerated, so
        /// FillData must run before enumeration and not during it, or the list would be changed
        /// mid-iteration and List throws. The apply write is always yielded last.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _wSetID;
            yield return _rFetch;

            if (UseDifferential)
            {
                foreach (var blk in _wDataBlockList)
                    yield return blk;
            }
            else
            {
                yield return _wDataBlock;
            }
            yield return _wApply;
        }

        public StuffUnitGwDataBlockSetupMerged MakeStuff()
        {
            var wantGet = new StuffUnitGwDataBlockSetupMerged()
            {
                ModuleID = this.ModuleID,
            };

            // Word 0 is the Validity header and word 1 is not decoded; channel data starts at word
            // 2.
            var ts = this._rDataBlock;
            wantGet.Validity = ts.Buffer[0];
            wantGet.DataBlocks = new List<StuffUnitGwDataBlockSetup>();
            for (int i = 0; i < StuffUnitGwDataBlockSetup.BLOCK_COUNT; i++)
            {
                // Channel i occupies words index to index+4. For example, i = 0 (channel 1) uses
                // words 2–6, and i = 59 (channel 60) uses words 297–301, the last of the 302.
                int index = (i * StuffUnitGwDataBlockSetup.BLOCK_SIZE) + 2;
                var t = new StuffUnitGwDataBlockSetup()
                {
                    ModuleID = this.ModuleID,
                    ChannelID = (ushort)(i + 1),
                };
                // The first channel word packs Enable in the high byte and the device address in
                // the low byte.
                t.Enable = (EnableState)(ts.Buffer[index] >> 8);
                t.DeviceAddress = (byte)(ts.Buffer[index] & 0xFF);
                t.FuncCode = (ModuleGwFuncCode)ts.Buffer[index + 1];
                t.RequestAddress = ts.Buffer[index + 2];

                // The last two words depend on the function code. For codes 01/02, word 3 is a bit
                // length. For register codes, word 3 holds the data type (high byte) and byte
                // endianness (low byte), and word 4's high byte holds word endianness. Any other
                // code leaves these properties at their defaults.
                switch (t.FuncCode)
                {
                    case ModuleGwFuncCode.Func01:
                    case ModuleGwFuncCode.Func02:
                        t.BitLength = ts.Buffer[index + 3];
                        break;
                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        t.DataType = (ModuleGwDataType)(ts.Buffer[index + 3] >> 8);
                        t.EndianForByte = (ModuleGwEndian)(ts.Buffer[index + 3] & 0xFF);
                        t.EndianForWord = (ModuleGwEndian)(ts.Buffer[index + 4] >> 8);
                        break;
                }

                wantGet.DataBlocks.Add(t);
            }

            return wantGet;
        }

        public void FillData(StuffUnitGwDataBlockSetupMerged r)
        {
            if (UseDifferential)
                FillData_Differential(r);
            else
                FillData_Orig(r);
        }

        private void FillData_Orig(StuffUnitGwDataBlockSetupMerged r)
        {
            // Checked over all supplied channels before the loop, then written to header word 0 as
            // 1 or 0.
            bool enable = r.DataBlocks.Any(f => f.Enable == EnableState.Enable);
            for (int i = 0; i < StuffUnitGwDataBlockSetup.BLOCK_COUNT; i++)
            {
                // Channels missing from the input are skipped, so their words keep whatever the
                // shared buffer already held from earlier fills.
                var it = r.DataBlocks?.FirstOrDefault(f => f.ChannelID == (i + 1));
                if (it == null) continue;

                int index = (i * StuffUnitGwDataBlockSetup.BLOCK_SIZE) + 2;
                var s = _wDataBlock;
                // Set inside the loop, so the header only changes when at least one channel with
                // ChannelID 1–60 is present.
                s.Buffer[0] = (enable) ? (ushort)1 : (ushort)0; // Fix Enable Moudules
                s.Buffer[index] = (ushort)(((ushort)it.Enable << 8) | it.DeviceAddress);
                s.Buffer[index + 1] = (ushort)it.FuncCode;
                s.Buffer[index + 2] = it.RequestAddress;
                switch (it.FuncCode)
                {
                    case ModuleGwFuncCode.Func01:
                    case ModuleGwFuncCode.Func02:
                        // Only word 3 is written for bit codes; word 4 keeps its previous
                        // contents.
                        s.Buffer[index + 3] = it.BitLength;
                        break;
                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        s.Buffer[index + 3] = (ushort)(((ushort)it.DataType << 8) | (ushort)it.EndianForByte);
                        // In full mode the low byte of word 4 is written as 0.
                        s.Buffer[index + 4] = (ushort)(((ushort)it.EndianForWord << 8) | 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one write per supplied channel, addressed straight at that channel's five words,
        /// so channels that were not supplied are never sent.
        /// </summary>
        private void FillData_Differential(StuffUnitGwDataBlockSetupMerged r)
        {
            _wDataBlockList.Clear();
            foreach (var it in r.DataBlocks)
            {
                // The address is 4511 + (ChannelID − 1) × 5, which is the table base 4509 plus the
                // two header words. For example, channel 3 gives 4511 + 10 = 4521, the same words
                // as index 12 in the full buffer.
                var blk = new ModbusBlockWrite(0, (uint)(4511 + ((it.ChannelID - 1) * StuffUnitGwDataBlockSetup.BLOCK_SIZE)), StuffUnitGwDataBlockSetup.BLOCK_SIZE);
                
                blk.Buffer[0] = (ushort)(((ushort)it.Enable << 8) | it.DeviceAddress);
                blk.Buffer[1] = (ushort)it.FuncCode;
                blk.Buffer[2] = it.RequestAddress;
                switch (it.FuncCode)
                {
                    case ModuleGwFuncCode.Func01:
                    case ModuleGwFuncCode.Func02:
                        blk.Buffer[3] = it.BitLength;
                        // In differential mode the unused word 4 is filled with 0xFFFF for bit
                        // codes, and for register codes the low byte of word 4 is 0xFF.
                        blk.Buffer[4] = 0xFFFF;
                        break;
                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        blk.Buffer[3] = (ushort)(((ushort)it.DataType << 8) | (ushort)it.EndianForByte);
                        blk.Buffer[4] = (ushort)(((ushort)it.EndianForWord << 8) | 0xFF);
                        break;
                }
                _wDataBlockList.Add(blk);
            }
            // The header word becomes 1 when at least one channel in the input is enabled.
            if (r.DataBlocks.Any(f => f.Enable == EnableState.Enable))
                _wDataBlockList.Add(new ModbusBlockWrite(0, 4509, new ushort[] { 1 }));
        }

        /// <summary>
        /// Backup reads the full table, and restore always returns the full 302-word write block
        /// whatever UseDifferential is.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup() { yield return _rDataBlock; }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore() { yield return _wDataBlock; }
    }

    #endregion StuffUnitGwDataBlockSetup
}
