namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300SystemInfo
    {
        public ModelTypeA2300 Model { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort KernelVersion { get; set; }
        
        /// <summary>
        /// Registers 1..33: word 0 is the device type (2300), then the model and the hardware,
        /// application, firmware and kernel versions.
        /// </summary>
        public static StuffA2300SystemInfo From(ushort[] data)
        {
            return new StuffA2300SystemInfo()
            {
                Model = (ModelTypeA2300)data[1],
                HardwareRevision = data[2],
                ApplicationVersion = data[3],
                FirmwareVersion = data[4],
                KernelVersion = data[5],
            };
        }
    }
}
