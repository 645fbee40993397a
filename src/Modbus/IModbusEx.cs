namespace LanvoNix.Modbus
{
    public static class IModbusEx
    {
        public static ushort[] ReadHoldingRegisters(this IModbus it, uint address, uint count)
        {
            ushort[] buffer = new ushort[count];
            it.ReadHoldingRegisters(address, count, buffer);
            return buffer;
        }

        /// <summary> The ranges in order, each filling its own buffer. </summary>
        public static void ReadMultiblockRegisters(this IModbus it, params ModbusMultiblockPair2[] blocks)
        {
            foreach (var block in blocks)
                it.ReadHoldingRegisters(block.Address, block.Length, block.Buffer);
        }

        public static void ReadMultiblockRegisters(this IModbus it, uint address, uint count, ushort[] buffer)
        {
            it.ReadHoldingRegisters(address, count, buffer);
        }

        public static ushort[] ReadExpanded(this IModbus it, uint page, uint address, uint count)
        {
            var block = new ModbusBlockRead(page, address, count);
            it.ReadWriteExpandedMultiblockRegisters(block);
            return block.Buffer;
        }

        public static void WriteExpanded(this IModbus it, uint page, uint address, ushort value)
        {
            it.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(page, address, new ushort[] { value }));
        }
    }
}
