using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// The setup groups of one meter; a group not chosen stays null.
    /// </summary>
    public class DataA3300EBackup
    {
        public byte DeviceAddress { get; set; }
        public StuffA3300EMeasurementSetup Measurement { get; set; }
        public StuffA3300EEnergyLevelSetup EnergyLevel { get; set; }
        public StuffA3300EMeasurementEventSetup Event { get; set; }
        public StuffA3300EUserInterfaceSetup UserInterface { get; set; }
        public StuffA3300EAggregationSetup Aggregation { get; set; }
        public StuffA3300ESerialSetup Serial { get; set; }
        public StuffA3300ESourceSelectSetup SourceSelect { get; set; }
    }
}
