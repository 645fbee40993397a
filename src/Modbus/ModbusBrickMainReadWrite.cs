using System.Collections.Generic;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A setup group of the main unit: count registers from addr, the data first and the apply
    /// register last. Reading reads the data; writing writes the data, then x to the apply
    /// register. Buffer index 0 is register addr.
    /// </summary>
    public class ModbusBrickMainReadWrite : A2500.IModbusBrick
    {
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        public ModbusBrickMainReadWrite(uint page, uint addr, uint count, ushort x = 1)
        {
            BlockRead = new ModbusBlockRead(page, addr, count - 1);
            BlockWrite = new ModbusBlockWrite(page, addr, count - 1);
            BlockApply = new ModbusBlockWrite(page, addr + count - 1, new ushort[] { x });
        }

        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            yield return BlockWrite;
            yield return BlockApply;
        }
    }
}
