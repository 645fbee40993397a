/*
 * Contract returning generic read and write blocks, plus typed ModbusBlockRead backup blocks and
 * ModbusBlockWrite restore blocks.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    public interface IBizBackup
    {
        IEnumerable<IModbusBlock> GetBlocksRead();
        IEnumerable<IModbusBlock> GetBlocksWrite();

        IEnumerable<ModbusBlockRead> GetBlockBackup();
        IEnumerable<ModbusBlockWrite> GetBlockRestore();
    }
}
