using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// A main-unit setup group read and written through its blobs. The same blobs serve reading
    /// and writing; the words of all blobs, in order, form one buffer for ConvertFrom and
    /// ConvertTo.
    /// </summary>
    public abstract class BizA2300Config<T> : IModbusGetter<T>, IModbusSetter<T>
    {
        private readonly ModbusBlob[] _blobs;

        protected BizA2300Config(params ModbusBlob[] blobs)
        {
            _blobs = blobs;
        }

        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            return _blobs;
        }

        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            return _blobs;
        }

        public ushort[] MakeBuffer()
        {
            return _blobs.SelectMany(f => f.Buffer).ToArray();
        }

        public T MakeStuff()
        {
            return ConvertFrom(MakeBuffer());
        }

        public void FillStuff(T data)
        {
            FillBuffer(ConvertTo(data));
        }

        public void FillBuffer(ushort[] data)
        {
            var offset = 0;
            foreach (var blob in _blobs)
            {
                Array.Copy(data, offset, blob.Buffer, 0, blob.Length);
                offset += blob.Length;
            }
        }

        public abstract T ConvertFrom(ushort[] buffer);
        public abstract ushort[] ConvertTo(T config);
    }
}
