namespace LanvoNix.Modbus
{
    public interface IModbus
    {
        /// <summary> FC 03 </summary>
        void ReadHoldingRegisters(uint address, uint count, ushort[] buffer);

        /// <summary> FC 06 </summary>
        void WriteSingleRegister(uint address, ushort value);

        /// <summary> FC 16 </summary>
        void WriteMultipleRegisters(uint address, uint count, ushort[] buffer);

        /// <summary>
        /// Sends the blocks in order, each as the standard request it describes: FC 03 for a read
        /// block, FC 16 for a write block.
        /// </summary>
        void ReadWriteExpandedMultiblockRegisters(params IModbusBlock[] blocks);
    }
}
