using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// The sensor type shared by all channels of an RTD module.
    /// </summary>
    public class SenseRTD
    {
        [XmlAttribute]
        [DisplayName("Sense Type")]
        public SenseType Type { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as SenseRTD;
            return other != null && other.Type == Type;
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }

        public override string ToString()
        {
            return Type.ToString();
        }
    }
}
