/*
 * Adds two settable XObject properties, AssignmentEnable and AssignmentModuleID, to a
 * WatchableSmart over StuffMainDeviceSetup.
 */
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.View.A2500.Main
{
    public class MainDeviceSetupWatch : WatchableSmart<StuffMainDeviceSetup>
    {
        public XObject AssignmentEnable
        { get; set; }

        public XObject AssignmentModuleID
        { get; set; }
    }
}
