using System.Collections.Generic;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A setup group of one unit, reached through a select register reg: the unit ID goes to reg,
    /// reg+1 is the fetch/apply register and the data is count-2 registers from reg+2. Reading
    /// writes the ID, fetches through reg+1 and reads the data (as ModbusBrickUnitRead); writing
    /// writes the ID, the data, then x to reg+1. Buffer index 0 is register reg+2.
    /// </summary>
    public class ModbusBrickUnitReadWrite : A2500.IModbusBrick
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        public ModbusBrickUnitReadWrite(uint page, uint reg, uint count, ushort unitId, ushort x = 1)
        {
            BlockSetID = new ModbusBlockWrite(page, reg, new ushort[] { unitId });
            BlockFetch = new ModbusBlockRead(page, reg + 1, 1);
            BlockRead = new ModbusBlockRead(page, reg + 2, count - 2);
            BlockWrite = new ModbusBlockWrite(page, reg + 2, count - 2);
            BlockApply = new ModbusBlockWrite(page, reg + 1, new ushort[] { x });
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockSetID;
            yield return BlockFetch;
            yield return BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            yield return BlockSetID;
            yield return BlockWrite;
            yield return BlockApply;
        }
    }
}
