
/*
 * Pairs a WatchableSmart over StuffMainControlSetup with two settable XObject properties.
 */
namespace LanvoNix.View.A2500.Main
{
    public class MainControlSetupWatch : WatchableSmart<LanvoNix.Modbus.A2500.Main.StuffMainControlSetup>
    {
        public XObject DemoTimeout { get; set; }
        public XObject DemoMode { get; set; }
    }
}
