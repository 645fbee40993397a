/*
 * Holds ten XObject properties for a device's serial number, MAC address, software and hardware
 * versions and rated current, in a class deriving from Watchable typed on StuffMainInfo.
 */
using LanvoNix.Modbus.A3500E.Main;

namespace LanvoNix.View.A3500E.Main
{
    /// <summary>
    /// All fields are public get/set auto-properties with no initial values, so the code that
    /// builds this object must assign them.
    /// </summary>
    public class MainInfoWatch : Watchable<StuffMainInfo>
    {
        public XObject SerialNumber { get; set; }

        public XObject EthernetMacAddress { get; set; }

        public XObject ApplicationVersion { get; set; }

        public XObject KernelVersion { get; set; }

        public XObject BootloaderVersion { get; set; }

        public XObject PcbVersion { get; set; }

        public XObject McuFirmwareVersion { get; set; }

        public XObject McuBootloaderVersion { get; set; }
        
        public XObject RatedCurrent { get; set; }

        public XObject TotalHardwareRevision { get; set; }
    }
}
