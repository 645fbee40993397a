/*
 * Keeps one process-wide set of open Modbus serial ports, keyed by port name and guarded by one
 * semaphore. UpdatePorts brings the set in line with a supplied list by disposing ports that are
 * no longer listed and opening new ones, and Close disposes them all. GetDevice reads the set
 * without taking the semaphore; WaitSemaphore and ReleaseSemaphore expose that same lock to
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus
{
    public static class ManagerSerialPort
    {
        private static Dictionary<string, ModbusSerialPort> _portDictionary;
        private static SemaphoreSlim _semaphore;

        static ManagerSerialPort()
        {
            // With an initial count of 1 this acts as a mutual-exclusion lock, and it is not
            // reentrant, so calling UpdatePorts or Close while already holding it through
            // WaitSemaphore blocks forever.
            _semaphore = new SemaphoreSlim(1);
            _portDictionary = new Dictionary<string, ModbusSerialPort>();
        }

        public static void WaitSemaphore()
        {
            _semaphore.Wait();
        }

        public static void ReleaseSemaphore()
        {
            _semaphore.Release();
        }

        public static void Close()
        {
            _semaphore.Wait();
            foreach (var p in _portDictionary)
                p.Value.Dispose();
            _portDictionary.Clear();
            _semaphore.Release();
        }

        public static void UpdatePorts(List<IPortEntry> portList)
        {
            _semaphore.Wait();
            try
            {

            var portNameList = portList.Select(f => f.PortName).ToList();
            // The keys are copied to a list first so the dictionary is not changed while it is
            // being enumerated.
            var removeItems = _portDictionary.Where(f => portNameList.Contains(f.Key) == false).Select(f => f.Key).ToList();

            foreach (var r in removeItems)
            {
                _portDictionary[r].Dispose();
                _portDictionary.Remove(r);
            }

            var targets = portNameList.Where(f => _portDictionary.ContainsKey(f) == false);
            // Both queries are lazy and are re-checked against the dictionary on each item, so a
            // repeated name such as two "COM3" entries opens only the first. Ports are matched by
            // name alone, so an existing port keeps its old settings.
            var addItems = portList.Where(f => targets.Contains(f.PortName));

            foreach (var a in addItems)
            {
                ModbusSerialPort p = null;

                try
                {
                    p = new ModbusSerialPort(a.PortName, a.BaudRate, a.DataBits, a.Parity, a.StopBits);
                    p.Open();
                }
                catch
                {
                    // A port that fails is not recorded, so a later UpdatePorts tries it again.
                    continue;
                }

                if (p != null)
                    _portDictionary.Add(a.PortName, p);
            }
            }
            finally
            {
                _semaphore.Release();
            }
        }

        public static ModbusRtuClient GetDevice(string portName, byte addr = 1)
        {
            try
            {
                ModbusSerialPort p = null;
                // An unknown port name gives null instead of throwing.
                if (!_portDictionary.TryGetValue(portName, out p))
                    return null;
                if (p == null)
                    return null;
                return p.GetDevice(addr);
            }
            finally
            {
            }
        }
    }
}
