using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fields of StuffA3300EUserInterfaceSetup, named and ordered for the backup comparison.
    /// </summary>
    public class WatchA3300EUserInterfaceSetup : Watchable<StuffA3300EUserInterfaceSetup>
    {
        public XObject DefaultPage { get; set; }
        public XObject BacklightTimeout { get; set; }
        public XObject Contrast { get; set; }

        public WatchA3300EUserInterfaceSetup()
        {
            DefaultPage.Alias = "Default Page";
            DefaultPage.DisplayIndex = 1;
            BacklightTimeout.Alias = "Backlight Timeout";
            BacklightTimeout.DisplayIndex = 2;
            Contrast.Alias = "Contrast";
            Contrast.DisplayIndex = 3;
        }
    }
}
