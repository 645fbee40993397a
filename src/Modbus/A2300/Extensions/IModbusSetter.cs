/*
 * Write contract, contravariant in T: blobs to write, filling from T or a ushort buffer, and
 * conversion of T to ushort[].
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
    public interface IModbusSetter<in T>
    {
        IEnumerable<ModbusBlob> GetWriteBlobs();

        void FillStuff(T data);
        void FillBuffer(ushort[] data);

        ushort[] ConvertTo(T config);
    }
}
