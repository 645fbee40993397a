/*
 * Holds serial port settings that start as an empty port name, 9600 baud, 8 data bits, no parity
 * and one stop bit until they are set.
 */
using System.IO.Ports;

namespace LanvoNix.Modbus
{
    public class SerialPortEntry : IPortEntry
    {
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }

        public SerialPortEntry()
        {
            PortName = string.Empty;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
        }
    }
}
