/*
 * Read contract: GetBlocksRead returns Modbus blocks and MakeStuff returns a T, which is
 * covariant.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700
{
    public interface IBizGetter<out T>
    {
        IEnumerable<IModbusBlock> GetBlocksRead();

        T MakeStuff();
    }
}
