using System;
using System.IO;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// The requests both clients share. Each request PDU goes out through Transact, which frames
    /// it for TCP (MBAP) or RTU (address and CRC) and returns the response PDU. Reads longer than
    /// 125 registers and writes longer than 123 are sent in several requests.
    /// </summary>
    public abstract class ModbusMaster : IModbus, IDisposable
    {
        private const int MaxReadCount = 125;
        private const int MaxWriteCount = 123;

        protected readonly object _lock = new object();

        /// <summary> Sends one request PDU to the unit and returns the response PDU. </summary>
        protected abstract byte[] Transact(byte unit, byte[] pdu);

        /// <summary> The unit that answers for a page of the map. </summary>
        protected abstract byte GetUnit(uint page);

        public abstract void Dispose();

        public void ReadHoldingRegisters(uint address, uint count, ushort[] buffer)
        {
            ReadHoldingRegisters(GetUnit(0), address, count, buffer);
        }

        public void WriteSingleRegister(uint address, ushort value)
        {
            byte[] pdu = new byte[] { 0x06, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value };
            byte[] resp = Request(GetUnit(0), pdu);
            if (resp.Length != 5)
                throw new IOException("Modbus response of wrong length");
        }

        public void WriteMultipleRegisters(uint address, uint count, ushort[] buffer)
        {
            WriteMultipleRegisters(GetUnit(0), address, count, buffer);
        }

        public void ReadWriteExpandedMultiblockRegisters(params IModbusBlock[] blocks)
        {
            foreach (IModbusBlock block in blocks)
            {
                if (block.IsWrite)
                    WriteMultipleRegisters(GetUnit(block.Page), block.Address, block.Count, block.Buffer);
                else
                    ReadHoldingRegisters(GetUnit(block.Page), block.Address, block.Count, block.Buffer);
            }
        }

        private void ReadHoldingRegisters(byte unit, uint address, uint count, ushort[] buffer)
        {
            for (uint done = 0; done < count; )
            {
                uint n = Math.Min(count - done, MaxReadCount);
                uint addr = address + done;
                byte[] pdu = new byte[] { 0x03, (byte)(addr >> 8), (byte)addr, (byte)(n >> 8), (byte)n };
                byte[] resp = Request(unit, pdu);
                if (resp.Length < 2 || resp[1] != n * 2 || resp.Length != 2 + n * 2)
                    throw new IOException("Modbus response of wrong length");
                for (int i = 0; i < n; i++)
                    buffer[done + i] = (ushort)(resp[2 + i * 2] << 8 | resp[3 + i * 2]);
                done += n;
            }
        }

        private void WriteMultipleRegisters(byte unit, uint address, uint count, ushort[] buffer)
        {
            for (uint done = 0; done < count; )
            {
                uint n = Math.Min(count - done, MaxWriteCount);
                uint addr = address + done;
                byte[] pdu = new byte[6 + n * 2];
                pdu[0] = 0x10;
                pdu[1] = (byte)(addr >> 8);
                pdu[2] = (byte)addr;
                pdu[3] = (byte)(n >> 8);
                pdu[4] = (byte)n;
                pdu[5] = (byte)(n * 2);
                for (int i = 0; i < n; i++)
                {
                    pdu[6 + i * 2] = (byte)(buffer[done + i] >> 8);
                    pdu[7 + i * 2] = (byte)buffer[done + i];
                }
                byte[] resp = Request(unit, pdu);
                if (resp.Length != 5)
                    throw new IOException("Modbus response of wrong length");
                done += n;
            }
        }

        /// <summary>
        /// One request at a time per connection; an exception response is raised as a
        /// ModbusException.
        /// </summary>
        private byte[] Request(byte unit, byte[] pdu)
        {
            byte[] resp;
            lock (_lock)
            {
                resp = Transact(unit, pdu);
            }
            if (resp.Length >= 2 && resp[0] == (pdu[0] | 0x80))
                throw new ModbusException(pdu[0], resp[1]);
            if (resp.Length < 1 || resp[0] != pdu[0])
                throw new IOException("Modbus response to another function");
            return resp;
        }

        protected static void ReadExactly(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = stream.Read(buffer, offset, count);
                if (n <= 0)
                    throw new IOException("Modbus connection closed");
                offset += n;
                count -= n;
            }
        }
    }
}
