using LanvoNix.Modbus.A3300EN;

namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// One setup block of the meter (A3300EDevice.SECTION_*): read whole with FC 03, written whole
    /// with FC 16. The group's Biz turns the words into fields and back.
    /// </summary>
    public abstract class BizA3300ESetup<T> : IBizGetter<T>, IBizSetter<T>
    {
        private readonly ModbusRegisterRead _rSetup;
        private readonly ushort[] _wSetup;

        protected BizA3300ESetup(ushort[] section)
        {
            _rSetup = new ModbusRegisterRead(section[0], section[1]);
            _wSetup = new ushort[section[1]];
        }

        public void GetBlocksRead(IModbus client)
        {
            _rSetup.ReadData(client);
        }

        public T MakeStuff()
        {
            return Decode(_rSetup.Buffer);
        }

        public void FillData(T data)
        {
            Encode(data, _wSetup);
        }

        public void GetRegistersWrite(IModbus client)
        {
            client.WriteMultipleRegisters(_rSetup.Address, (uint)_wSetup.Length, _wSetup);
        }

        protected abstract T Decode(ushort[] buffer);

        protected abstract void Encode(T data, ushort[] buffer);

        /// <summary> High word first, as IDeviceEx.ToUInt32 reads it. </summary>
        protected static void SetUInt32(ushort[] buffer, int index, uint value)
        {
            buffer[index] = (ushort)(value >> 16);
            buffer[index + 1] = (ushort)value;
        }
    }
}
