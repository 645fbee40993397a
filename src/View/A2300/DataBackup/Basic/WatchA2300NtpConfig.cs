using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300NtpConfig : Watchable<StuffA2300NtpConfig>
    {
        public XObject NtpEnable { get; set; }
        public XObject NtpServerAddress { get; set; }
        public XObject SyncPeriod { get; set; }

        /// <summary>
        /// The address is compared as text, not as the byte array.
        /// </summary>
        public WatchA2300NtpConfig()
        {
            NtpServerAddress.Converter = new ProviderIPAddress();
        }
    }
}
