using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// The RTU ports of a window, serial or RTU over TCP, kept open by port name. Devices are
    /// reached by their device address on the first port of the list that is open.
    /// </summary>
    public static class PortManager2
    {
        private static readonly List<KeyValuePair<string, IDisposable>> _ports = new List<KeyValuePair<string, IDisposable>>();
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

        /// <summary>
        /// Closes the ports no longer listed and opens the new ones, in list order. A port that
        /// fails to open is left out and tried again on the next update.
        /// </summary>
        public static void UpdatePorts(List<PortEntry> portList)
        {
            _semaphore.Wait();
            try
            {
                lock (_ports)
                {
                    var names = portList.Select(f => f.PortName).ToList();
                    foreach (var p in _ports.Where(f => !names.Contains(f.Key)).ToList())
                    {
                        p.Value.Dispose();
                        _ports.Remove(p);
                    }

                    var opened = new List<KeyValuePair<string, IDisposable>>();
                    foreach (var entry in portList)
                    {
                        var held = _ports.FirstOrDefault(f => f.Key == entry.PortName);
                        if (held.Value != null)
                        {
                            _ports.Remove(held);
                            opened.Add(held);
                            continue;
                        }
                        if (opened.Any(f => f.Key == entry.PortName))
                            continue;
                        IDisposable port = Open(entry);
                        if (port != null)
                            opened.Add(new KeyValuePair<string, IDisposable>(entry.PortName, port));
                    }
                    _ports.Clear();
                    _ports.AddRange(opened);
                }
            }
            finally
            {
                _semaphore.Release();
            }
        }

        public static void Close()
        {
            lock (_ports)
            {
                foreach (var p in _ports)
                    p.Value.Dispose();
                _ports.Clear();
            }
        }

        public static ModbusRtuClient GetDevice(byte deviceAddr)
        {
            lock (_ports)
            {
                if (_ports.Count == 0)
                    return null;
                return GetDevice(_ports[0].Value, deviceAddr);
            }
        }

        /// <summary> The device address as decimal text. </summary>
        public static ModbusRtuClient GetDevice(string deviceAddr)
        {
            return GetDevice(byte.Parse(deviceAddr));
        }

        public static ModbusRtuClient GetDevice(string portName, byte deviceAddr)
        {
            lock (_ports)
            {
                var held = _ports.FirstOrDefault(f => f.Key == portName);
                return held.Value == null ? null : GetDevice(held.Value, deviceAddr);
            }
        }

        /// <summary> Address 0: every device takes the write, none answers. </summary>
        public static ModbusRtuClient GetDeviceBroadcast()
        {
            return GetDevice(0);
        }

        private static ModbusRtuClient GetDevice(IDisposable port, byte deviceAddr)
        {
            var serial = port as ModbusSerialPort;
            if (serial != null)
                return serial.GetDevice(deviceAddr);
            return ((ModbusRtuTcpPort)port).GetDevice(deviceAddr);
        }

        private static IDisposable Open(PortEntry entry)
        {
            IDisposable port = null;
            try
            {
                if (entry.PortType == PortType.RtuOverTcp)
                {
                    var tcp = new ModbusRtuTcpPort(entry.IPAddress, entry.PortNumber);
                    port = tcp;
                    tcp.Open();
                }
                else
                {
                    var serial = new ModbusSerialPort(entry.PortName, entry.BaudRate, entry.DataBits, entry.Parity, entry.StopBits);
                    port = serial;
                    serial.Open();
                }
                return port;
            }
            catch
            {
                if (port != null)
                    port.Dispose();
                return null;
            }
        }
    }
}
