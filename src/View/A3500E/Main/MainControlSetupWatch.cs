using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3500E.Main
{
    /// <summary>
    /// Watchable control A3500E TestTimeout, Test Mode
    /// </summary>
    public class MainControlSetupWatch : WatchableSmart<StuffMainControlSetup>
    {
        /// <summary>
        /// Watched test timeout setting of the meter's main control, exposed for observing changes.
        /// </summary>
        public XObject TestTimeout { get; set; }
        /// <summary>
        /// Watched test mode setting, observed alongside the test timeout.
        /// </summary>
        public XObject TestMode { get; set; }

        public MainControlSetupWatch() : base()
        { }
    }
}
