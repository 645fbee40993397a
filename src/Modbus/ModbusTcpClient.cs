using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Modbus TCP: each PDU goes out behind an MBAP header (transaction id, protocol 0, length,
    /// unit id). Page 0 of the map is unit 1; another page is the unit of its low byte.
    /// </summary>
    public class ModbusTcpClient : ModbusMaster
    {
        private const int DefaultTimeout = 3000;

        private TcpClient _tcp;
        private NetworkStream _stream;
        private ushort _transactionId;

        public IPEndPoint IpEndpoint { get; private set; }

        private ModbusTcpClient(IPEndPoint endpoint)
        {
            IpEndpoint = endpoint;
        }

        public static ModbusTcpClient Create(string host, int port)
        {
            // An address that carries its own port ("a.b.c.d:port") keeps that port.
            AddressPair pair = host;
            if (pair != null && host.Contains(":"))
                return new ModbusTcpClient(new IPEndPoint(pair.Address, pair.Port));
            IPAddress address;
            if (!IPAddress.TryParse(host, out address))
                address = Dns.GetHostAddresses(host)[0];
            return new ModbusTcpClient(new IPEndPoint(address, port));
        }

        public void Open()
        {
            Open(DefaultTimeout);
        }

        /// <summary> Connects within the timeout (ms), which also bounds each later reply. </summary>
        public void Open(int timeout)
        {
            var tcp = new TcpClient(IpEndpoint.AddressFamily);
            try
            {
                var connecting = tcp.BeginConnect(IpEndpoint.Address, IpEndpoint.Port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(timeout))
                    throw new TimeoutException("Modbus TCP connect timed out: " + IpEndpoint);
                tcp.EndConnect(connecting);
                tcp.NoDelay = true;
                tcp.ReceiveTimeout = timeout;
                tcp.SendTimeout = timeout;
            }
            catch
            {
                tcp.Close();
                throw;
            }
            lock (_lock)
            {
                _tcp = tcp;
                _stream = tcp.GetStream();
            }
        }

        public bool IsConnected
        {
            get { return _tcp != null && _tcp.Connected; }
        }

        protected override byte GetUnit(uint page)
        {
            return page == 0 ? (byte)1 : (byte)page;
        }

        /// <summary>
        /// A failed exchange (the device closed the connection, as on a restart, or did not
        /// answer) drops the connection, so IsConnected is false and the next operation connects
        /// again.
        /// </summary>
        protected override byte[] Transact(byte unit, byte[] pdu)
        {
            try
            {
                return Exchange(unit, pdu);
            }
            catch (IOException)
            {
                Dispose();
                throw;
            }
        }

        private byte[] Exchange(byte unit, byte[] pdu)
        {
            if (_stream == null)
                throw new InvalidOperationException("Modbus TCP client is not open");
            ushort id = ++_transactionId;
            byte[] frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = unit;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            _stream.Write(frame, 0, frame.Length);

            while (true)
            {
                byte[] header = new byte[7];
                ReadExactly(_stream, header, 0, 7);
                int length = header[4] << 8 | header[5];
                if (length < 2 || header[2] != 0 || header[3] != 0)
                    throw new IOException("Bad MBAP header");
                byte[] resp = new byte[length - 1];
                ReadExactly(_stream, resp, 0, resp.Length);
                // A late answer to an earlier request is skipped.
                if ((header[0] << 8 | header[1]) == id)
                    return resp;
            }
        }

        public override void Dispose()
        {
            lock (_lock)
            {
                if (_stream != null)
                    _stream.Dispose();
                if (_tcp != null)
                    _tcp.Close();
                _stream = null;
                _tcp = null;
            }
        }
    }
}
