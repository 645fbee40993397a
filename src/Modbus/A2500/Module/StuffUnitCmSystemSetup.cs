using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// One CM module's name, location and description (BizUnitCmSystemSetup): the 47-word block at
    /// 3361 that the typical system setup also reads for these modules. Name, Location and
    /// Description are raw bytes, 15 registers each.
    /// </summary>
    public class StuffUnitCmSystemSetup : IStuff, IAddress
    {
        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public VoltageType ModuleVoltage { get; set; }

        [Section(SectionType.ModuleCm_Desc)] public byte[] Name { get; set; }
        [Section(SectionType.ModuleCm_Desc)] public byte[] Location { get; set; }
        [Section(SectionType.ModuleCm_Desc)] public byte[] Description { get; set; }
    }
}
