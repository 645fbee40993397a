using System.IO.Ports;

namespace LanvoNix.Modbus
{
    public interface IPortEntry
    {
        string PortName { get; set; }
        int BaudRate { get; set; }
        int DataBits { get; set; }
        Parity Parity { get; set; }
        StopBits StopBits { get; set; }
    }
}
