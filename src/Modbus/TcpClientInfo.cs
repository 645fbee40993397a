namespace LanvoNix.Modbus
{
    public interface ITcpClientInfo
    {
        ModbusTcpClient Device { get; }

        string GetAddress();
    }

    public class TcpClientInfo : ITcpClientInfo
    {
        public ModbusTcpClient Device { get; set; }

        /// <summary> The address as the caller gave it: an IP address, or "ip:port". </summary>
        public string IPAddress { get; set; }

        public AddressPair Address { get; set; }

        public string GetAddress()
        {
            return IPAddress;
        }
    }
}
