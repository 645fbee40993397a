using System.Collections.Generic;
using System.Threading;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Keeps one open Modbus TCP connection per IP address, on the standard port
    /// (AddressPair.PortNumber) unless the address carries its own. GetDevice connects on first use and again after a connection was
    /// lost.
    /// </summary>
    public static class ManagerTcpClient
    {
        private const int ConnectTimeout = 2000;

        private static readonly Dictionary<string, TcpClientInfo> _clients = new Dictionary<string, TcpClientInfo>();
        private static readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1);

        /// <summary>
        /// Each call must be paired with ReleaseSemaphore.
        /// </summary>
        public static void WaitSemaphore()
        {
            _semaphore.Wait();
        }

        public static void ReleaseSemaphore()
        {
            _semaphore.Release();
        }

        public static TcpClientInfo GetDevice(string ipAddress)
        {
            if (string.IsNullOrWhiteSpace(ipAddress))
                return null;
            TcpClientInfo info;
            lock (_clients)
            {
                if (_clients.TryGetValue(ipAddress, out info) && info.Device.IsConnected)
                    return info;
            }
            if (info != null)
                Remove(ipAddress, info);

            // A plain address takes the standard port; one that carries ":port" (a stand-in, a
            // forwarded port) keeps it.
            var device = ModbusTcpClient.Create(ipAddress, AddressPair.PortNumber);
            device.Open(ConnectTimeout);
            return Add(ipAddress, device);
        }

        public static ITcpClientInfo GetDevice(DaldadexType alias, string ipAddress)
        {
            return GetDevice(ipAddress);
        }

        public static void AddConnectionIfNotExist(string ipAddress, ModbusTcpClient device)
        {
            Add(ipAddress, device);
        }

        public static void Stop()
        {
            lock (_clients)
            {
                foreach (var info in _clients.Values)
                    info.Device.Dispose();
                _clients.Clear();
            }
        }

        /// <summary> A connection already held for the address stays; the new one is closed. </summary>
        private static TcpClientInfo Add(string ipAddress, ModbusTcpClient device)
        {
            lock (_clients)
            {
                TcpClientInfo info;
                if (_clients.TryGetValue(ipAddress, out info) && info.Device.IsConnected)
                {
                    if (info.Device != device)
                        device.Dispose();
                    return info;
                }
                info = new TcpClientInfo { Device = device, IPAddress = ipAddress, Address = ipAddress };
                _clients[ipAddress] = info;
                return info;
            }
        }

        private static void Remove(string ipAddress, TcpClientInfo info)
        {
            lock (_clients)
            {
                TcpClientInfo held;
                if (_clients.TryGetValue(ipAddress, out held) && held == info)
                    _clients.Remove(ipAddress);
            }
            info.Device.Dispose();
        }
    }
}
