namespace LanvoNix.Modbus
{
    public class ModbusBlockRead : IModbusBlock
    {
        public uint Page { get; private set; }
        public uint Address { get; private set; }
        public uint Count { get; private set; }
        public ushort[] Buffer { get; set; }
        public bool IsWrite { get { return false; } }

        public ModbusBlockRead(uint page, uint reg, uint count)
        {
            Page = page;
            Address = reg;
            Count = count;
            Buffer = new ushort[count];
        }

        /// <summary> page, address and count, two bytes each </summary>
        public uint GetRequestByteLength()
        {
            return 6;
        }

        public uint GetResponseByteLength()
        {
            return 6 + Count * 2;
        }
    }
}
