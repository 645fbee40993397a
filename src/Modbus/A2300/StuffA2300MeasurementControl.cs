namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300MeasurementControl
    {
        public bool SubDemandSyncCommand { get; set; }
        public bool DemandReset { get; set; }
        public bool MinMaxReset { get; set; }
        public bool EnergyReset { get; set; }
        public DemoModeA2300Type DemoMode { get; set; }
    }
}
