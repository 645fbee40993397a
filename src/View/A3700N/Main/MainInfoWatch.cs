/*
 * Holds the A3700N main device's identity readings as a watchable view over StuffMainInfo: serial
 * number, Ethernet MAC, software and firmware versions, board details and rated current. Each is a
 * plain XObject auto-property, and nothing in this class sets or checks them.
 */
using LanvoNix.View.Parsers;
using LanvoNix.View;


namespace LanvoNix.View.A3700N.Main
{
    public class MainInfoWatch : LanvoNix.View.Watchable<LanvoNix.Modbus.A3700N.Main.StuffMainInfo>
    {
        public XObject SerialNumber
        {
            get; set;
        }

        public XObject EthernetMacAddress
        {
            get; set;
        }

        public XObject ApplicationVersion
        {
            get; set;
        }

        public XObject KernelVersion
        {
            get; set;
        }

        public XObject BootloaderVersion
        {
            get; set;
        }

        public XObject PcbVersion
        {
            get; set;
        }

        public XObject PowerBoardType
        {
            get; set;
        }

        public XObject PatchVersion
        {
            get; set;
        }

        public XObject McuFirmwareVersion
        {
            get; set;
        }

        public XObject McuBootloaderVersion
        {
            get; set;
        }

        /// <summary>
        /// This is separate from the RatedCurrent of MainMeasurementSetupWatch, which is the one
        /// that feeds the current-reference limit.
        /// </summary>
        public XObject RatedCurrent
        {
            get; set;
        }

        public XObject TotalHardwareRevision
        {
            get; set;
        }
    }
}
