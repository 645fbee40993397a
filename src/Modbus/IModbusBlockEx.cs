/*
 * Splits blocks into consecutive chunks by count, using the larger of the summed request and
 * response byte lengths to choose the number of chunks. For example, 120000 bytes with maxSize
 * 50000 gives 3 chunks, so 10 blocks become slices of 4, 4 and 2. An empty array yields nothing.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    public static class IModbusBlockEx
    {
        const int PacketMaxSize = 50000;


        public static IEnumerable<IModbusBlock[]> SplitBlockAuto(
            this IModbusBlock[] blocks, int maxSize = PacketMaxSize)
        {
            int
                lenReq = blocks.Sum(f => (int)f.GetRequestByteLength()),
                lenResp = blocks.Sum(f => (int)f.GetResponseByteLength());
            int lenTotal = (lenReq > lenResp) ? lenReq : lenResp;

            int
                div = lenTotal / maxSize;
            if (lenTotal % maxSize > 0) ++div;
            if (div == 0) div = 1;

            int
                maxCount = blocks.Length / div;
            if (blocks.Length % div > 0) ++maxCount;

            for (int i = 0; i < blocks.Length; i += maxCount)
                yield return blocks.Skip(i).Take(maxCount).ToArray();
        }
    }
}
