/*
 * Specializes WatchableSmart for StuffMainControlSetup by adding two settable XObject properties,
 * and leaves all construction to the base class.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.View.A3700N.Main
{
    public class MainControlSetupWatch : WatchableSmart<StuffMainControlSetup>
    {
        public XObject TestTimeout { get; set; }
        public XObject TestMode { get; set; }

        public MainControlSetupWatch() : base()
        {
        }
    }
}
