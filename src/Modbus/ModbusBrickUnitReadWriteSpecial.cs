using System.Collections.Generic;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// As ModbusBrickUnitReadWrite, for a group selected by several IDs: the IDs go to the select
    /// registers from reg, the register after them is the fetch/apply register, and the data is
    /// count registers from dataAddr. Buffer index 0 is register dataAddr.
    /// </summary>
    public class ModbusBrickUnitReadWriteSpecial : A2500.IModbusBrick
    {
        public ModbusBlockWrite BlockSetID { get; set; }
        public ModbusBlockRead BlockFetch { get; set; }
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }
        public ModbusBlockWrite BlockApply { get; set; }

        public ModbusBrickUnitReadWriteSpecial(uint page, uint reg, ushort[] unitIds, uint dataAddr, uint count, ushort x = 1)
        {
            uint control = reg + (uint)unitIds.Length;
            BlockSetID = new ModbusBlockWrite(page, reg, unitIds);
            BlockFetch = new ModbusBlockRead(page, control, 1);
            BlockRead = new ModbusBlockRead(page, dataAddr, count);
            BlockWrite = new ModbusBlockWrite(page, dataAddr, count);
            BlockApply = new ModbusBlockWrite(page, control, new ushort[] { x });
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
