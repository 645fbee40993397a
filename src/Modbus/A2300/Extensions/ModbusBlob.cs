namespace LanvoNix.Modbus.A2300.Extensions
{
    /// <summary>
    /// One register range of a Biz record: Length holding registers from Address, with the words
    /// that were read or are to be written in Buffer.
    /// </summary>
    public class ModbusBlob
    {
        public ushort Address { get; private set; }
        public ushort Length { get; private set; }
        public ushort[] Buffer { get; private set; }

        public ModbusBlob(ushort address, ushort length)
        {
            Address = address;
            Length = length;
            Buffer = new ushort[length];
        }
    }
}
