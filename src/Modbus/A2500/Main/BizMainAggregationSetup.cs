using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Five groups with the same shape: enable, 32-bit interval, 16-bit offset.
    /// </summary>
    public class StuffMainAggregationSetup
    {
        public AggregationType DefaultAggr { get; set; }

        public EnableState Aggr11Enable { get; set; }
        public uint Aggr11Interval { get; set; }
        public ushort Aggr11Offset { get; set; }

        public EnableState Aggr12Enable { get; set; }
        public uint Aggr12Interval { get; set; }
        public ushort Aggr12Offset { get; set; }

        public EnableState Aggr13Enable { get; set; }
        public uint Aggr13Interval { get; set; }
        public ushort Aggr13Offset { get; set; }

        public EnableState Aggr14Enable { get; set; }
        public uint Aggr14Interval { get; set; }
        public ushort Aggr14Offset { get; set; }

        public EnableState Aggr15Enable { get; set; }
        public uint Aggr15Interval { get; set; }
        public ushort Aggr15Offset { get; set; }
    }

    /// <summary>
    /// All fields travel in one 22-register block starting at 4221. Only indices 0 to 20 are
    /// mapped.
    /// </summary>
    public sealed class BizMainAggregationSetup : IBizGetter<StuffMainAggregationSetup>,
                                                  IBizSetter<StuffMainAggregationSetup>,
                                                  IBizBackup
    {
        private readonly ModbusBrickMainReadWrite _rwAggregation;

        public BizMainAggregationSetup()
        {
            _rwAggregation = new ModbusBrickMainReadWrite(0, 4221, 22, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[] {_rwAggregation})
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] {_rwAggregation})
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
        }

        /// <summary>
        /// Index 0 is DefaultAggr. Each group then takes 4 registers: enable, interval (2 words),
        /// offset. Group n starts at 1 + 4*(n-11); for example, Aggr13 starts at 9, with its
        /// interval at 10 to 11 and its offset at 12.
        /// </summary>
        public StuffMainAggregationSetup MakeStuff()
        {
            var data=new StuffMainAggregationSetup
                   {
                       DefaultAggr = (AggregationType)_rwAggregation.BlockRead.Buffer[0],
                       Aggr11Enable = (EnableState)_rwAggregation.BlockRead.Buffer[1],
                       Aggr11Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(2),
                       Aggr11Offset = _rwAggregation.BlockRead.Buffer[4],                       
                       Aggr12Enable = (EnableState)_rwAggregation.BlockRead.Buffer[5],
                       Aggr12Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(6),
                       Aggr12Offset = _rwAggregation.BlockRead.Buffer[8],                      
                       Aggr13Enable = (EnableState)_rwAggregation.BlockRead.Buffer[9],
                       Aggr13Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(10),
                       Aggr13Offset = _rwAggregation.BlockRead.Buffer[12],
                       Aggr14Enable = (EnableState)_rwAggregation.BlockRead.Buffer[13],
                       Aggr14Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(14),
                       Aggr14Offset = _rwAggregation.BlockRead.Buffer[16],
                       Aggr15Enable = (EnableState)_rwAggregation.BlockRead.Buffer[17],
                       Aggr15Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(18),
                       Aggr15Offset = _rwAggregation.BlockRead.Buffer[20]
                   };
            return data;
        }

        /// <summary>
        /// The interval is split high word first. For example, 0x00012345 becomes [0x0001, 0x2345].
        /// MakeStuff reads it back with ToUInt32 at the same index, so both sides must keep that
        /// order. Index 21 is never set here.
        /// </summary>
        public void FillData(StuffMainAggregationSetup r)
        {            
            _rwAggregation.BlockWrite.Buffer[0] = (ushort)r.DefaultAggr;
            _rwAggregation.BlockWrite.Buffer[1] = (ushort)r.Aggr11Enable;
            _rwAggregation.BlockWrite.Buffer[2] = (ushort)(r.Aggr11Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[3] = (ushort)(r.Aggr11Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[4] = r.Aggr11Offset;
            _rwAggregation.BlockWrite.Buffer[5] = (ushort)r.Aggr12Enable;
            _rwAggregation.BlockWrite.Buffer[6] = (ushort)(r.Aggr12Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[7] = (ushort)(r.Aggr12Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[8] = r.Aggr12Offset;
            _rwAggregation.BlockWrite.Buffer[9] = (ushort)r.Aggr13Enable;
            _rwAggregation.BlockWrite.Buffer[10] = (ushort)(r.Aggr13Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[11] = (ushort)(r.Aggr13Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[12] = r.Aggr13Offset;
            _rwAggregation.BlockWrite.Buffer[13] = (ushort)r.Aggr14Enable;
            _rwAggregation.BlockWrite.Buffer[14] = (ushort)(r.Aggr14Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[15] = (ushort)(r.Aggr14Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[16] = r.Aggr14Offset;
            _rwAggregation.BlockWrite.Buffer[17] = (ushort)r.Aggr15Enable;
            _rwAggregation.BlockWrite.Buffer[18] = (ushort)(r.Aggr15Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[19] = (ushort)(r.Aggr15Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[20] = r.Aggr15Offset;
        }

        /// <summary>
        /// Backup and restore use the same brick as normal reads and writes, so they cover the same
        /// 22 registers.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwAggregation.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwAggregation.BlockWrite;
        }

    }
}
