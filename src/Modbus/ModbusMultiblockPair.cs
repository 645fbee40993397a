namespace LanvoNix.Modbus
{
    public class ModbusMultiblockPair
    {
        public uint Address { get; private set; }
        public uint Length { get; private set; }

        public ModbusMultiblockPair(uint address, uint length)
        {
            Address = address;
            Length = length;
        }
    }
}
