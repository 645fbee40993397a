/*
 * Write contract: GetBlocksWrite returns Modbus blocks and FillData takes a T, which is
 * contravariant.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700
{
    public interface IBizSetter<in T>
    {
        IEnumerable<IModbusBlock> GetBlocksWrite();

        void FillData(T data);
    }
}
