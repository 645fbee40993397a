/*
 * Builds the Modbus steps for reading one unit: write the id to the base register, read the single
 * register after it, then read the rest of the block. GetReadBlocks yields the three steps in that
 * order.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    public class ModbusBrickUnitRead
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }

        public ModbusBrickUnitRead(uint page, uint addr, uint size, ushort id)
        {
            BlockSetID = new ModbusBlockWrite(page, addr, new ushort[] { id });
            BlockFetch = new ModbusBlockRead(page, addr + 1, 1);
            // size counts the two leading registers, so this read covers size - 2 registers
            // starting at addr + 2. Because size is unsigned, it must be at least 2 for this to
            // stay in range.
            BlockRead = new ModbusBlockRead(page, addr + 2, size - 2);
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockSetID;
            yield return BlockFetch;
            yield return BlockRead;
        }
    }
}
