namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// Device type and the version words of the boards and programs.
    /// </summary>
    public class StuffSystemInfo
    {
        public ushort DeviceType { get; set; }
        public ushort PcbVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort McuFirmwareVersion { get; set; }
        public ushort KernelVersion { get; set; }
    }
}
