using System;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// The current and leakage event setup of one CM feeder (or of a single-line module).
    /// </summary>
    public class StuffUnitCmEventSetup : IStuff, IAddress
    {
        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public String IPAddress { get; set; }
        public UInt16 ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType ModuleTypeCm { get; set; }
        public UInt16 RatingCurrent { get; set; }
        public String Model { get; set; }
        public ModuleFeederType FeederType { get; set; }

        [Section(SectionType.ModuleCm_EventCurrent)]
        public ModuleEventTrigger CurrentTrigger { get; set; }
        [Section(SectionType.ModuleCm_EventCurrent)]
        public UInt16 CurrentTimeDelay { get; set; }
        [Section(SectionType.ModuleCm_EventCurrent)]
        public float CurrentThreshold { get; set; }
        [Section(SectionType.ModuleCm_EventCurrent)]
        public float CurrentHysteresis { get; set; }
        [Section(SectionType.ModuleCm_EventCurrent)]
        public float CurrentLowLimit { get; set; }

        [Section(SectionType.ModuleCm_EventLeakage)]
        public ModuleEventTrigger LeakageTrigger { get; set; }
        [Section(SectionType.ModuleCm_EventLeakage)]
        public UInt16 LeakageTimeDelay { get; set; }
        [Section(SectionType.ModuleCm_EventLeakage)]
        public float LeakageThreshold { get; set; }
        [Section(SectionType.ModuleCm_EventLeakage)]
        public float LeakageHysteresis { get; set; }
        [Section(SectionType.ModuleCm_EventLeakage)]
        public ModuleEventLeakage LeakageCurrentType { get; set; }
    }

    /// <summary>
    /// A CM module's event setup: Single for a single-line module, Feeder1 to Feeder3 for a
    /// multi-feeder one; the slots that do not apply stay null.
    /// </summary>
    public class StuffUnitCmEventSetupMerged : IStuff
    {
        public UInt16 ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType ModuleTypeCm { get; set; }
        public UInt16 RatingCurrent { get; set; }
        public String Model { get; set; }

        public StuffUnitCmEventSetup Single { get; set; }
        public StuffUnitCmEventSetup Feeder1 { get; set; }
        public StuffUnitCmEventSetup Feeder2 { get; set; }
        public StuffUnitCmEventSetup Feeder3 { get; set; }
    }
}
