/*
 * Holds setup data for a single feeder and a merged record that groups three feeders under one
 * module identity. The single-feeder type carries seven AC and four DC energy values as long
 * integers, with the module's identity alongside them. Some of its connection and voltage fields
 * are excluded from XML serialization and hidden from property grids.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using LanvoNix.Util;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitCmControlSetup : IStuff
    {
        /// <summary>
        /// IPAddress and ModuleVoltage are left out of XML and hidden from property grids, so they
        /// have to be set again after deserialization.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { set; get; }
        public ModuleType ModuleType { get; set; }
        [XmlIgnore]
        [Browsable(false)]
        public VoltageType ModuleVoltage { get; set; }
        /// <summary>
        /// Unlike the fields above, FeederType is left out of XML but stays visible in property
        /// grids.
        /// </summary>
        [XmlIgnore]
        public ushort FeederType { set; get; }
        public long AcEnergyPRec { set; get; }
        public long AcEnergyPDel { set; get; }
        public long AcEnergyQ1 { set; get; }
        public long AcEnergyQ2 { set; get; }
        public long AcEnergyQ3 { set; get; }
        public long AcEnergyQ4 { set; get; }
        public long AcEnergyS { set; get; }
        public long DcEnergyRec { set; get; }
        public long DcEnergyDel { set; get; }
        public long DcEnergyRealRec { set; get; }
        public long DcEnergyRealDel { set; get; }
    }
}


namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// None of these identity fields carry XmlIgnore, so the merged record does serialize its IP
    /// address and voltage type.
    /// </summary>
    public class StuffUnitCmControlSetupMerged : IStuff
    {
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Each slot holds its own feeder setup. Nothing here fills the slots or keeps their
        /// ModuleID in step with the outer one.
        /// </summary>
        public StuffUnitCmControlSetup Feeder1 { get; set; }
        public StuffUnitCmControlSetup Feeder2 { get; set; }
        public StuffUnitCmControlSetup Feeder3 { get; set; }
    }
}
