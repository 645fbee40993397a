/*
 * Converts between the transient-detection settings and one read/write brick. MakeStuff decodes
 * the read buffer, FillData encodes into the write buffer, and the block getters yield that
 * brick's read or write blocks lazily.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainEventTransientSetup :
        IBizGetter<StuffMainEventTransientSetup>,
        IBizSetter<StuffMainEventTransientSetup>
    {
        #region --> IBizGetter<StuffMainEventTransientSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var block in _rwTransient.GetReadBlocks()) yield return block;
        }
        #endregion


        #region --> IBizSetter<StuffMainEventTransientSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var block in _rwTransient.GetWriteBlocks()) yield return block;
        }


        public StuffMainEventTransientSetup MakeStuff()
        {
            return new StuffMainEventTransientSetup
            {
                TransientDetection = (EnableState)_rwTransient.BlockRead.Buffer[0],
                DeltaVoltage = _rwTransient.BlockRead.Buffer.ToUInt32(2),
            };
        }


        public void FillData(StuffMainEventTransientSetup r)
        {
            _rwTransient.BlockWrite.Buffer[0] = (ushort)r.TransientDetection;
            _rwTransient.BlockWrite.Buffer[1] = 0;
            // DeltaVoltage is split with the high word first and word 1 set to zero. For example,
            // 0x00012345 gives word 2 = 0x0001 and word 3 = 0x2345, the pair that MakeStuff passes
            // to ToUInt32 at offset 2.
            _rwTransient.BlockWrite.Buffer[2] = (ushort)(r.DeltaVoltage >> 16);
            _rwTransient.BlockWrite.Buffer[3] = (ushort)(r.DeltaVoltage & 0xFFFF);
        }
        #endregion


        private readonly ModbusBrickMainReadWrite _rwTransient = new ModbusBrickMainReadWrite(0, 5381, 5, 1);
    }
}
