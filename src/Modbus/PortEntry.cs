using System.IO.Ports;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// One RTU port: a serial port, or RTU framing over a TCP connection to IPAddress:PortNumber.
    /// </summary>
    public class PortEntry : IPortEntry
    {
        public PortType PortType { get; set; }
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public string IPAddress { get; set; }
        public int PortNumber { get; set; }

        public PortEntry()
        {
            PortType = PortType.Serial;
            PortName = string.Empty;
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
            IPAddress = string.Empty;
            PortNumber = 502;
        }

        public PortEntry Clone()
        {
            return (PortEntry)MemberwiseClone();
        }
    }
}
