/*
 * Describes one word range inside a module's 600-word measured area and copies read data back into
 * a buffer at that offset. MakeBlock must run first; MakeBuffer skips any block without a read
 * block.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public sealed class ModbusBlockMeas
  {
    public const ushort MaxSize = 600;

    public ushort Offset { get; set; }

    public ushort Size { get; set; }

    public ModbusBlockRead BlockToRead { get; private set; }

    public ModbusBlockMeas(ushort offset, ushort size)
    {
      Offset = offset;
      Size = size;
    }

    public void MakeBlock(uint @base)
    {
      var size = (Size <= 0) ? (ushort)1 : Size;
      this.BlockToRead = new ModbusBlockRead(0u, @base + this.Offset, size);
    }

    public static ushort[] MakeBuffer(List<ModbusBlockMeas> list)
    {
      var buffer = new ushort[MaxSize];

      foreach (var one in list)
      {
        if (one.BlockToRead != null)
          Array.Copy(one.BlockToRead.Buffer, 0, buffer, one.Offset, one.Size);
      }
      return buffer;
    }
  }
}
