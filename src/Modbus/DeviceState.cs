namespace LanvoNix.Modbus
{
    public enum CheckerConnState
    {
        Undetermined,
        Disconnected,
        Incompatible,
        Connected,
    }

    /// <summary> IsConnected is null until the connection was tried. </summary>
    public class DeviceState
    {
        public bool? IsConnected { get; set; }
        public DaldadexType Compatibilty { get; set; }
    }

    public class DeviceStateWithPort
    {
        public bool? IsConnected { get; set; }
        public DaldadexType Compatibilty { get; set; }
    }
}
