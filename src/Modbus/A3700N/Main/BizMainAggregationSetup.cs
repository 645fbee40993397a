/*
 * Maps the device's aggregation settings between a typed object and one read/write register brick.
 * StuffMainAggregationSetup holds a default aggregation type plus five numbered slots, each with
 * an enable state, a 32-bit interval and a 16-bit offset. MakeStuff decodes the brick's read
 * buffer into a new object, and FillData encodes an object into the brick's write buffer. Neither
 * method does I/O itself. They only work on the buffers behind the blocks that GetBlocksRead and
 * GetBlocksWrite hand out.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Plain value holder. Each numbered slot takes four consecutive brick words: enable, interval
    /// high word, interval low word and offset. So slot 11 starts at word 1, and slot n starts at
    /// word 1 + 4 × (n − 11); slot 15, for example, starts at word 17.
    /// </summary>
    public class StuffMainAggregationSetup
    {
        #region Attributes
        /// <summary>
        /// Stored in brick word 0, ahead of the five slots.
        /// </summary>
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
        #endregion
    }

    public sealed class BizMainAggregationSetup : IBizGetter<StuffMainAggregationSetup>, IBizSetter<StuffMainAggregationSetup>
    {
        #region Constructor with Block initialisations
        public BizMainAggregationSetup()
        {
            // This single brick backs every field of the class, and MakeStuff and FillData index
            // its buffers from word 0.
            _rwAggregation = new ModbusBrickMainReadWrite(0, 3801, 22, 1);
        }
        #endregion

        #region IBizGetter Members
        /// <summary>
        /// Iterator: nothing is collected until the caller enumerates, and each enumeration runs
        /// the body again and asks the brick for its read blocks anew.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var rws = new[] {
            _rwAggregation
        };
            foreach (ModbusBrickMainReadWrite rw in rws)
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
        }

        /// <summary>
        /// Same shape as GetBlocksRead, but it yields the brick's write blocks instead.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var rws = new[] {
            _rwAggregation
        };
            foreach (ModbusBrickMainReadWrite rw in rws)
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
        }
        #endregion

        #region ModbusBlockX Members
        private ModbusBrickMainReadWrite _rwAggregation;
        #endregion

        #region MakeStuff / FillData
        public StuffMainAggregationSetup MakeStuff()
        {
            StuffMainAggregationSetup r = new StuffMainAggregationSetup();
            // Enum casts do not validate, so a register value outside AggregationType's named
            // members is kept as a raw number rather than rejected.
            r.DefaultAggr = (AggregationType)(_rwAggregation.BlockRead.Buffer[0 + 0]);
            r.Aggr11Enable = (EnableState)(_rwAggregation.BlockRead.Buffer[0 + 1]);
            // ToUInt32 reads words 2 and 3 as one value. FillData stores the same pair with the
            // high half at the lower index.
            r.Aggr11Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(0 + 2);
            r.Aggr11Offset = _rwAggregation.BlockRead.Buffer[0 + 4];
            r.Aggr12Enable = (EnableState)(_rwAggregation.BlockRead.Buffer[0 + 5]);
            r.Aggr12Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(0 + 6);
            r.Aggr12Offset = _rwAggregation.BlockRead.Buffer[0 + 8];
            r.Aggr13Enable = (EnableState)(_rwAggregation.BlockRead.Buffer[0 + 9]);
            r.Aggr13Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(0 + 10);
            r.Aggr13Offset = _rwAggregation.BlockRead.Buffer[0 + 12];
            r.Aggr14Enable = (EnableState)(_rwAggregation.BlockRead.Buffer[0 + 13]);
            r.Aggr14Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(0 + 14);
            r.Aggr14Offset = _rwAggregation.BlockRead.Buffer[0 + 16];
            r.Aggr15Enable = (EnableState)(_rwAggregation.BlockRead.Buffer[0 + 17]);
            r.Aggr15Interval = _rwAggregation.BlockRead.Buffer.ToUInt32(0 + 18);
            r.Aggr15Offset = _rwAggregation.BlockRead.Buffer[0 + 20];

            return r;
        }

        /// <summary>
        /// Stages every field into the write buffer, using the same word layout that MakeStuff
        /// reads. It only sets buffer words and sends nothing itself.
        /// </summary>
        public void FillData(StuffMainAggregationSetup r)
        {
            _rwAggregation.BlockWrite.Buffer[0] = (ushort)r.DefaultAggr;
            _rwAggregation.BlockWrite.Buffer[1] = (ushort)r.Aggr11Enable;
            // Splits the 32-bit interval high word first. For example, 70000 (0x00011170) becomes
            // word 2 = 0x0001 and word 3 = 0x1170.
            _rwAggregation.BlockWrite.Buffer[2] = (ushort)((r.Aggr11Interval >> 16) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[3] = (ushort)((r.Aggr11Interval >> 0) & 0xffff);
            // Offsets are already ushort, so they are stored without conversion.
            _rwAggregation.BlockWrite.Buffer[4] = r.Aggr11Offset;
            _rwAggregation.BlockWrite.Buffer[5] = (ushort)r.Aggr12Enable;
            _rwAggregation.BlockWrite.Buffer[6] = (ushort)((r.Aggr12Interval >> 16) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[7] = (ushort)((r.Aggr12Interval >> 0) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[8] = r.Aggr12Offset;
            _rwAggregation.BlockWrite.Buffer[9] = (ushort)r.Aggr13Enable;
            _rwAggregation.BlockWrite.Buffer[10] = (ushort)((r.Aggr13Interval >> 16) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[11] = (ushort)((r.Aggr13Interval >> 0) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[12] = r.Aggr13Offset;
            _rwAggregation.BlockWrite.Buffer[13] = (ushort)r.Aggr14Enable;
            _rwAggregation.BlockWrite.Buffer[14] = (ushort)((r.Aggr14Interval >> 16) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[15] = (ushort)((r.Aggr14Interval >> 0) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[16] = r.Aggr14Offset;
            _rwAggregation.BlockWrite.Buffer[17] = (ushort)r.Aggr15Enable;
            _rwAggregation.BlockWrite.Buffer[18] = (ushort)((r.Aggr15Interval >> 16) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[19] = (ushort)((r.Aggr15Interval >> 0) & 0xffff);
            _rwAggregation.BlockWrite.Buffer[20] = r.Aggr15Offset;
        }
        #endregion
    }
}
