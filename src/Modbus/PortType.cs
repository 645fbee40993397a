namespace LanvoNix.Modbus
{
    public enum PortType
    {
        Serial,
        RtuOverTcp,
    }
}
