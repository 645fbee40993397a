using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// One setup section of the main unit as the device holds it: the holding registers from
    /// Address on, kept word for word so a backup restores exactly what was read.
    /// </summary>
    public class StuffSetupSection
    {
        [XmlAttribute]
        public ushort Address { get; set; }

        public ushort[] Registers { get; set; }

        public StuffSetupSection()
        {
            Registers = new ushort[0];
        }
    }
}
