namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300RandomMacInfo
    {
        public AddressGeneratedState AddressState { get; set; }
        public byte[] EthernetMacAddress { get; set; }
    }
}
