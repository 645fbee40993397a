/*
 * Covariant contract exposing blocks to read and a MakeStuff that returns a T.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    public interface IBizGetter<out T>
    {
        IEnumerable<IModbusBlock> GetBlocksRead();
        T MakeStuff();
    }
}
