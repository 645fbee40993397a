using System;
using System.IO.Ports;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A serial port that carries Modbus RTU; its devices share it, one frame at a time.
    /// </summary>
    public class ModbusSerialPort : IDisposable
    {
        private const int Timeout = 1000;

        private readonly SerialPort _port;
        private readonly object _lock = new object();

        public ModbusSerialPort(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits)
        {
            _port = new SerialPort(portName, baudRate, parity, dataBits, stopBits)
            {
                ReadTimeout = Timeout,
                WriteTimeout = Timeout,
            };
        }

        public void Open()
        {
            _port.Open();
        }

        public ModbusRtuClient GetDevice(byte deviceAddr)
        {
            return new ModbusRtuClient(() =>
            {
                _port.DiscardInBuffer();
                return _port.BaseStream;
            }, _lock, deviceAddr);
        }

        public void Dispose()
        {
            lock (_lock)
            {
                _port.Dispose();
            }
        }
    }
}
