/*
 * Adds to the base pair a ushort buffer with one element per unit of length, allocated at
 * construction.
 */
using System;

namespace LanvoNix.Modbus
{
    public class ModbusMultiblockPair2 : ModbusMultiblockPair
    {
        public ushort[] Buffer { get; set; }

        public ModbusMultiblockPair2(uint address, uint length)
        : base(address, length)
        {
            Buffer = new ushort[length];
        }
    }
}
