namespace LanvoNix.Modbus
{
    /// <summary> A range of holding registers read at once with FC 03. </summary>
    public class ModbusRegisterRead
    {
        public uint Address { get; private set; }
        public ushort[] Buffer { get; private set; }

        public ModbusRegisterRead(uint address, uint count)
        {
            Address = address;
            Buffer = new ushort[count];
        }

        public void ReadData(IModbus client)
        {
            client.ReadHoldingRegisters(Address, (uint)Buffer.Length, Buffer);
        }
    }
}
