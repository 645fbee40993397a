/*
 * Holds the device assignment enable state and module ID, both tagged Main_Device.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public class StuffMainDeviceSetup
    {
        [Section(SectionType.Main_Device)]
        public EnableState AssignmentEnable { get; set; }

        [Section(SectionType.Main_Device)]
        public ushort AssignmentModuleID { get; set; }
    }
}
