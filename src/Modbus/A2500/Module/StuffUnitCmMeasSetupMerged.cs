/*
 * Groups one module's identity with CM measurement setups, in the same Single and Feeder1 to
 * Feeder3 shape used by the typical system setup; its properties carry no serialization or display
 * attributes.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitCmMeasSetupMerged
    {
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType ModuleTypeCm { get; set; }
        public VoltageType ModuleVoltage { get; set; }
        public ushort RatingCurrent { get; set; }
        public string Model { get; set; }

        public StuffUnitCmMeasSetup Single { get; set; }

        public StuffUnitCmMeasSetup Feeder1 { get; set; }

        public StuffUnitCmMeasSetup Feeder2 { get; set; }

        public StuffUnitCmMeasSetup Feeder3 { get; set; }
    }
}
