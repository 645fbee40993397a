// A stand-in for the power meters: a small Modbus slave for runs and tests without a meter.
//
//   mono ModbusSlave.exe <tcpPort> [--rtu <rtuPort>] [registers.txt]
//
// - Listens on 127.0.0.1 only: <tcpPort> speaks Modbus TCP (MBAP header), --rtu <rtuPort> speaks Modbus RTU framing
//   over TCP (address byte, PDU, CRC-16/Modbus low byte first). Several clients at once. A port of 0 takes a free one.
// - Holds holding registers 0..65535 per unit id (RTU: per slave address), 0 until set. Answers FC03, FC06 and FC16;
//   exception 01 for any other function, 02 for a range past register 65535, 03 for a count out of range
//   (FC03 1..125, FC16 1..123) or a byte count that doesn't match. Writes are kept and read back.
//   An RTU frame with a bad CRC gets no answer; RTU address 0 is a broadcast: every unit takes the write, no answer.
// - registers.txt: one "register=value" a line (decimal or 0x hex; blank lines and # lines ignored). The register is
//   the address sent on the wire. The values seed every unit id.
// - Prints one line once it listens, e.g. "listening tcp 127.0.0.1:5020 rtu 127.0.0.1:5021" (the ports it got).
// - Runs until it is killed or its standard input reaches end of file: Ctrl+C or Ctrl+D in a terminal; a test that
//   starts it with redirected stdin stops it by closing that stdin (or by Kill). A shell script that starts it in the
//   background must keep stdin open, e.g. "sleep infinity | mono ModbusSlave.exe 5020 &", since "&" alone gives it
//   /dev/null, which ends at once.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LanvoNix.Stubs
{
    public static class ModbusSlave
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<byte, ushort[]> _units = new Dictionary<byte, ushort[]>();
        private static ushort[] _seed = new ushort[65536];

        public static int Main(string[] args)
        {
            int tcpPort = -1, rtuPort = -1;
            string file = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--rtu")
                        rtuPort = int.Parse(args[++i]);
                    else if (tcpPort < 0)
                        tcpPort = int.Parse(args[i]);
                    else
                        file = args[i];
                }
                if (tcpPort < 0)
                    throw new ArgumentException("no tcp port");
                if (file != null)
                    LoadRegisters(file);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("usage: ModbusSlave.exe <tcpPort> [--rtu <rtuPort>] [registers.txt]: " + e.Message);
                return 2;
            }

            TcpListener tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            tcp.Start();
            string line = "listening tcp " + tcp.LocalEndpoint;
            StartAccepting(tcp, false);
            if (rtuPort >= 0)
            {
                TcpListener rtu = new TcpListener(IPAddress.Loopback, rtuPort);
                rtu.Start();
                line += " rtu " + rtu.LocalEndpoint;
                StartAccepting(rtu, true);
            }
            Console.WriteLine(line);
            Console.Out.Flush();

            Stream input = Console.OpenStandardInput();
            byte[] ignored = new byte[256];
            while (input.Read(ignored, 0, ignored.Length) > 0)
            {
            }
            return 0;
        }

        private static void LoadRegisters(string file)
        {
            int number = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                number++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string[] parts = line.Split('=');
                try
                {
                    if (parts.Length != 2)
                        throw new FormatException();
                    _seed[ParseNumber(parts[0])] = (ushort)ParseNumber(parts[1]);
                }
                catch (Exception)
                {
                    throw new FormatException(file + ":" + number + ": not register=value (0..65535 each)");
                }
            }
        }

        private static int ParseNumber(string text)
        {
            text = text.Trim();
            int value = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(text.Substring(2), NumberStyles.AllowHexSpecifier)
                : int.Parse(text);
            if (value < 0 || value > 65535)
                throw new FormatException();
            return value;
        }

        private static void StartAccepting(TcpListener listener, bool rtu)
        {
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread serve = new Thread(() =>
                    {
                        try
                        {
                            using (client)
                            {
                                if (rtu)
                                    ServeRtu(client);
                                else
                                    ServeTcp(client);
                            }
                        }
                        catch (IOException)
                        {
                        }
                        catch (SocketException)
                        {
                        }
                    });
                    serve.IsBackground = true;
                    serve.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        #region Framing

        private static void ServeTcp(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] header = new byte[7];
            while (ReadFully(stream, header, 7))
            {
                int length = (header[4] << 8) | header[5];
                if (length < 2 || length > 254)
                    return;
                byte[] pdu = new byte[length - 1];
                if (!ReadFully(stream, pdu, pdu.Length))
                    return;

                byte[] answer = Execute(header[6], pdu);
                byte[] frame = new byte[7 + answer.Length];
                Array.Copy(header, frame, 4);
                frame[4] = (byte)((answer.Length + 1) >> 8);
                frame[5] = (byte)(answer.Length + 1);
                frame[6] = header[6];
                Array.Copy(answer, 0, frame, 7, answer.Length);
                stream.Write(frame, 0, frame.Length);
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int n = 0; n < count;)
            {
                int r = stream.Read(buffer, n, count - n);
                if (r <= 0)
                    return false;
                n += r;
            }
            return true;
        }

        // RTU has no length field: FC03/FC06 requests are 8 bytes and FC16 is 9 plus its byte count; a frame with
        // any other function code ends where the sender pauses.
        private static void ServeRtu(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] buffer = new byte[300];
            int n = 0;
            while (true)
            {
                int size = -1;
                if (n >= 2)
                {
                    byte function = buffer[1];
                    if (function == 3 || function == 6)
                        size = 8;
                    else if (function == 16)
                        size = n >= 7 ? 9 + buffer[6] : -1;
                    else
                        size = 0;
                }

                if (size > 0 && n >= size)
                {
                    if (AnswerRtu(stream, buffer, size))
                    {
                        Array.Copy(buffer, size, buffer, 0, n - size);
                        n -= size;
                    }
                    else
                        n = 0;
                    continue;
                }
                if (size == 0 && !client.Client.Poll(50000, SelectMode.SelectRead))
                {
                    AnswerRtu(stream, buffer, n);
                    n = 0;
                    continue;
                }

                int r = stream.Read(buffer, n, buffer.Length - n);
                if (r <= 0)
                    return;
                n += r;
            }
        }

        // False if the CRC is wrong (the frame gets no answer).
        private static bool AnswerRtu(Stream stream, byte[] frame, int size)
        {
            if (size < 4)
                return false;
            ushort crc = Crc16(frame, size - 2);
            if (frame[size - 2] != (byte)crc || frame[size - 1] != (byte)(crc >> 8))
                return false;

            byte[] pdu = new byte[size - 3];
            Array.Copy(frame, 1, pdu, 0, pdu.Length);
            if (frame[0] == 0)
            {
                lock (_lock)
                {
                    foreach (ushort[] registers in _units.Values)
                        Execute(registers, pdu);
                    Execute(_seed, pdu);
                }
                return true;
            }

            byte[] answer = Execute(frame[0], pdu);
            byte[] reply = new byte[answer.Length + 3];
            reply[0] = frame[0];
            Array.Copy(answer, 0, reply, 1, answer.Length);
            crc = Crc16(reply, reply.Length - 2);
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            stream.Write(reply, 0, reply.Length);
            return true;
        }

        private static ushort Crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return (ushort)crc;
        }

        #endregion

        #region Functions

        private static byte[] Execute(byte unit, byte[] pdu)
        {
            lock (_lock)
            {
                ushort[] registers;
                if (!_units.TryGetValue(unit, out registers))
                {
                    registers = (ushort[])_seed.Clone();
                    _units[unit] = registers;
                }
                return Execute(registers, pdu);
            }
        }

        private static byte[] Execute(ushort[] registers, byte[] pdu)
        {
            byte function = pdu[0];
            if (function != 3 && function != 6 && function != 16)
                return new byte[] { (byte)(function | 0x80), 1 };
            if (pdu.Length < 5)
                return new byte[] { (byte)(function | 0x80), 3 };

            int address = (pdu[1] << 8) | pdu[2];
            int count = (pdu[3] << 8) | pdu[4];
            if (function == 6)
            {
                if (pdu.Length != 5)
                    return new byte[] { (byte)(function | 0x80), 3 };
                registers[address] = (ushort)count;
                return (byte[])pdu.Clone();
            }

            int max = function == 3 ? 125 : 123;
            if (count < 1 || count > max
                || (function == 3 && pdu.Length != 5)
                || (function == 16 && (pdu.Length < 6 || pdu[5] != count * 2 || pdu.Length != 6 + count * 2)))
                return new byte[] { (byte)(function | 0x80), 3 };
            if (address + count > 65536)
                return new byte[] { (byte)(function | 0x80), 2 };

            if (function == 16)
            {
                for (int i = 0; i < count; i++)
                    registers[address + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                return new byte[] { 16, pdu[1], pdu[2], pdu[3], pdu[4] };
            }

            byte[] answer = new byte[2 + count * 2];
            answer[0] = 3;
            answer[1] = (byte)(count * 2);
            for (int i = 0; i < count; i++)
            {
                answer[2 + 2 * i] = (byte)(registers[address + i] >> 8);
                answer[3 + 2 * i] = (byte)registers[address + i];
            }
            return answer;
        }

        #endregion
    }
}
