namespace LanvoNix.Modbus
{
    public class ModbusBlockWrite : IModbusBlock
    {
        public uint Page { get; private set; }
        public uint Address { get; private set; }
        public uint Count { get; private set; }
        public ushort[] Buffer { get; set; }
        public bool IsWrite { get { return true; } }

        public ModbusBlockWrite(uint page, uint reg, uint count)
        {
            Page = page;
            Address = reg;
            Count = count;
            Buffer = new ushort[count];
        }

        public ModbusBlockWrite(uint page, uint reg, ushort[] value)
            : this(page, reg, (uint)value.Length, value)
        {
        }

        public ModbusBlockWrite(uint page, uint reg, uint count, ushort[] value)
        {
            Page = page;
            Address = reg;
            Count = count;
            Buffer = value;
        }

        /// <summary> A single register of the normal map (page 0). </summary>
        public ModbusBlockWrite(uint reg, ushort value)
            : this(0, reg, new ushort[] { value })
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
