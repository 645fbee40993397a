/*
 * Result of BizUnitTypicalSystemSetupMerged.MakeStuff: Single is filled for single-setup types,
 * Feeder1 to Feeder3 for feeder types, and any slot not set stays null by default.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitTypicalSystemSetupMerged : IStuff
    {
        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string Model { get; set; }

        public StuffUnitTypicalSystemSetup Single { get; set; } = null;

        public StuffUnitTypicalSystemSetup Feeder1 { get; set; } = null;

        public StuffUnitTypicalSystemSetup Feeder2 { get; set; } = null;

        public StuffUnitTypicalSystemSetup Feeder3 { get; set; } = null;
    }
}
