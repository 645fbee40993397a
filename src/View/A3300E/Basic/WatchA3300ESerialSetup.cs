using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300ESerialSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300ESerialSetup : Watchable<StuffA3300ESerialSetup>
    {
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
        public XObject ResponseDelay { get; set; }

        public WatchA3300ESerialSetup()
        {
            BaudRate.Alias = "Baud Rate";
            BaudRate.DisplayIndex = 1;
            Parity.Alias = "Parity";
            Parity.DisplayIndex = 2;
            StopBits.Alias = "Stop Bits";
            StopBits.DisplayIndex = 3;
            ResponseDelay.Alias = "Response Delay";
            ResponseDelay.DisplayIndex = 4;
        }
    }
}
