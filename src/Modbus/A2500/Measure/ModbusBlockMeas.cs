/*
 * Describes one register window by offset and size inside a 500-word measurement map. It turns
 * that window into a read request at a base address and merges finished reads back into one buffer
 * at their offsets. MakeBlock must run before MakeBuffer will copy a window.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class ModbusBlockMeas
    {
        public const UInt16 MaxSize = 500;

        public UInt16 Offset
        {
            get;
            set;
        }

        public UInt16 Size
        {
            get;
            set;
        }

        public ModbusBlockRead BlockToRead
        {
            get;
            private set;
        }

        public ModbusBlockMeas(UInt16 offset, UInt16 size)
        {
            this.Offset = offset;
            this.Size = size;
        }

        public void MakeBlock(UInt32 @base)
        {
            // A size of 0 is sent as a one-word read.
            var size = this.Size <= 0 ? (UInt16)1 : this.Size;

            this.BlockToRead = new ModbusBlockRead(0, @base + this.Offset, size);
        }

        public static UInt16[] MakeBuffer(List<ModbusBlockMeas> list)
        {
            var bufferTotal = new UInt16[ModbusBlockMeas.MaxSize];

            foreach (var item in list)
            {
                if (item.BlockToRead != null)
                    Array.Copy(item.BlockToRead.Buffer, 0, bufferTotal, item.Offset, item.Size);
            }
            return bufferTotal;
        }

    }

}
