/*
 * Contract exposing separate sequences of blocks to read and to write.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    public interface IModbusBrick
    {
        IEnumerable<IModbusBlock> GetReadBlocks();
        IEnumerable<IModbusBlock> GetWriteBlocks();
    }
}
