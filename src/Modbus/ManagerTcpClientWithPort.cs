using System.Collections.Generic;
using System.Threading;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Keeps one open Modbus TCP connection per address and port. GetDevice connects on first use
    /// and again after a connection was lost.
    /// </summary>
    public static class ManagerTcpClientWithPort
    {
        private const int ConnectTimeout = 2000;

        private static readonly Dictionary<AddressPair, TcpClientInfo> _clients = new Dictionary<AddressPair, TcpClientInfo>();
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

        public static TcpClientInfo GetDevice(AddressPair address)
        {
            if (address == null)
                return null;
            TcpClientInfo info;
            lock (_clients)
            {
                if (_clients.TryGetValue(address, out info) && info.Device.IsConnected)
                    return info;
            }
            if (info != null)
                Remove(address, info);

            var device = ModbusTcpClient.Create(address.Address.ToString(), address.Port);
            device.Open(ConnectTimeout);
            return Add(address, device);
        }

        public static ITcpClientInfo GetDevice(DaldadexType alias, AddressPair address)
        {
            return GetDevice(address);
        }

        public static void AddConnectionIfNotExist(string host, ModbusTcpClient device)
        {
            AddressPair address = host;
            if (address != null)
                Add(address, device);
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
        private static TcpClientInfo Add(AddressPair address, ModbusTcpClient device)
        {
            lock (_clients)
            {
                TcpClientInfo info;
                if (_clients.TryGetValue(address, out info) && info.Device.IsConnected)
                {
                    if (info.Device != device)
                        device.Dispose();
                    return info;
                }
                info = new TcpClientInfo { Device = device, IPAddress = address, Address = address };
                _clients[address] = info;
                return info;
            }
        }

        private static void Remove(AddressPair address, TcpClientInfo info)
        {
            lock (_clients)
            {
                TcpClientInfo held;
                if (_clients.TryGetValue(address, out held) && held == info)
                    _clients.Remove(address);
            }
            info.Device.Dispose();
        }
    }
}
