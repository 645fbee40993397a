/*
 * Read contract, covariant in T: blobs to read, a buffer, and conversion from a ushort buffer into
 * T.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
    public interface IModbusGetter<out T>
    {
        IEnumerable<ModbusBlob> GetReadBlobs();

        ushort[] MakeBuffer();
        T MakeStuff();
        T ConvertFrom(ushort[] buffer);
    }
}
