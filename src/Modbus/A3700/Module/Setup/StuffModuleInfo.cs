using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// One module seen by an analog output setup: its slot ID and type.
    /// </summary>
    public class StuffModuleInfo
    {
        [XmlAttribute]
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [XmlAttribute]
        [DisplayName("Module Type")]
        public ModuleTypeInfo ModuleType { get; set; }
    }
}
