using System;
using System.Net.Sockets;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Modbus RTU framing over a TCP connection (a serial-to-Ethernet gateway); its devices share
    /// the connection, one frame at a time.
    /// </summary>
    public class ModbusRtuTcpPort : IDisposable
    {
        private const int Timeout = 2000;

        private readonly string _host;
        private readonly int _port;
        private readonly object _lock = new object();
        private TcpClient _tcp;

        public ModbusRtuTcpPort(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public void Open()
        {
            var tcp = new TcpClient();
            var connecting = tcp.BeginConnect(_host, _port, null, null);
            if (!connecting.AsyncWaitHandle.WaitOne(Timeout))
            {
                tcp.Close();
                throw new TimeoutException("RTU over TCP connect timed out: " + _host + ":" + _port);
            }
            tcp.EndConnect(connecting);
            tcp.NoDelay = true;
            tcp.ReceiveTimeout = Timeout;
            tcp.SendTimeout = Timeout;
            lock (_lock)
            {
                _tcp = tcp;
            }
        }

        public ModbusRtuClient GetDevice(byte deviceAddr)
        {
            return new ModbusRtuClient(() =>
            {
                if (_tcp == null)
                    throw new InvalidOperationException("RTU over TCP port is not open");
                return _tcp.GetStream();
            }, _lock, deviceAddr);
        }

        public void Dispose()
        {
            lock (_lock)
            {
                if (_tcp != null)
                    _tcp.Close();
                _tcp = null;
            }
        }
    }
}
