using System;
using System.IO;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Modbus RTU: device address, PDU, CRC-16/Modbus (low byte first), over a serial port or a
    /// TCP connection. Address 0 is the broadcast: the devices take a write and don't answer.
    /// </summary>
    public class ModbusRtuClient : ModbusMaster
    {
        private readonly Func<Stream> _getStream;
        private readonly object _portLock;
        private readonly Action _dispose;

        public byte DeviceAddr { get; private set; }

        /// <summary>
        /// Clients of one port share its lock, so only one frame is on the line at a time.
        /// </summary>
        internal ModbusRtuClient(Func<Stream> getStream, object portLock, byte deviceAddr, Action dispose = null)
        {
            _getStream = getStream;
            _portLock = portLock;
            _dispose = dispose;
            DeviceAddr = deviceAddr;
        }

        protected override byte GetUnit(uint page)
        {
            return DeviceAddr;
        }

        protected override byte[] Transact(byte unit, byte[] pdu)
        {
            lock (_portLock)
            {
                Stream stream = _getStream();
                byte[] frame = new byte[pdu.Length + 3];
                frame[0] = unit;
                Array.Copy(pdu, 0, frame, 1, pdu.Length);
                ushort crc = Crc16(frame, frame.Length - 2);
                frame[frame.Length - 2] = (byte)crc;
                frame[frame.Length - 1] = (byte)(crc >> 8);
                stream.Write(frame, 0, frame.Length);
                stream.Flush();

                if (unit == 0)
                    return BroadcastEcho(pdu);

                // Address and function code, then as much as that function's answer holds.
                byte[] head = new byte[3];
                ReadExactly(stream, head, 0, 3);
                int rest;
                if ((head[1] & 0x80) != 0)
                    rest = 2;
                else if (head[1] == 0x03)
                    rest = head[2] + 2;
                else
                    rest = 5;
                byte[] resp = new byte[3 + rest];
                Array.Copy(head, resp, 3);
                ReadExactly(stream, resp, 3, rest);

                ushort crcResp = Crc16(resp, resp.Length - 2);
                if (resp[resp.Length - 2] != (byte)crcResp || resp[resp.Length - 1] != (byte)(crcResp >> 8))
                    throw new IOException("Modbus RTU CRC error");
                if (resp[0] != unit)
                    throw new IOException("Modbus RTU answer from another device");

                byte[] result = new byte[resp.Length - 3];
                Array.Copy(resp, 1, result, 0, result.Length);
                return result;
            }
        }

        /// <summary> No answer comes to a broadcast; a write is taken as done. </summary>
        private static byte[] BroadcastEcho(byte[] pdu)
        {
            if (pdu[0] == 0x03)
                throw new InvalidOperationException("A broadcast cannot read");
            byte[] echo = new byte[5];
            Array.Copy(pdu, echo, 5);
            return echo;
        }

        /// <summary> CRC-16/Modbus: polynomial 0xA001 (reflected), start 0xFFFF. </summary>
        public static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public override void Dispose()
        {
            if (_dispose != null)
                _dispose();
        }
    }
}
