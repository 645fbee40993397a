namespace LanvoNix.Modbus
{
    /// <summary>
    /// A client tagged with the model it is read as; the model wrappers (A2500Main, A3700NMain...)
    /// are made only from it.
    /// </summary>
    public class TamperedModbus : IModbus
    {
        private readonly IModbus _client;

        public DaldadexType Alias { get; private set; }

        public TamperedModbus(DaldadexType alias, ModbusTcpClient client)
        {
            Alias = alias;
            _client = client;
        }

        public void ReadHoldingRegisters(uint address, uint count, ushort[] buffer)
        {
            _client.ReadHoldingRegisters(address, count, buffer);
        }

        public void WriteSingleRegister(uint address, ushort value)
        {
            _client.WriteSingleRegister(address, value);
        }

        public void WriteMultipleRegisters(uint address, uint count, ushort[] buffer)
        {
            _client.WriteMultipleRegisters(address, count, buffer);
        }

        public void ReadWriteExpandedMultiblockRegisters(params IModbusBlock[] blocks)
        {
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
        }
    }
}
