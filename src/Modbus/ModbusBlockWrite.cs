namespace LanvoNix.Modbus
{
    public class ModbusBlockWrite : IModbusBlock
    {
        public uint Page { get; private set; }
        public uint Address { get; private set; }
        public uint Count { get; private set; }
        public ushort[] Buffer { get; set; }
        public bool IsWrite { get { return true; } }

        public ModbusBlockWrite(uint page, uint address, uint count)
        {
            Page = page;
            Address = address;
            Count = count;
            Buffer = new ushort[count];
        }

        public ModbusBlockWrite(uint page, uint address, ushort[] buffer)
            : this(page, address, (uint)buffer.Length, buffer)
        {
        }

        public ModbusBlockWrite(uint page, uint address, uint count, ushort[] buffer)
        {
            Page = page;
            Address = address;
            Count = count;
            Buffer = buffer;
        }

        /// <summary> A single register of the normal map (page 0). </summary>
        public ModbusBlockWrite(uint address, ushort value)
            : this(0, address, new ushort[] { value })
        {
        }

        public uint GetRequestByteLength()
        {
            return 6 + Count * 2;
        }

        public uint GetResponseByteLength()
        {
            return 6;
        }
    }
}
